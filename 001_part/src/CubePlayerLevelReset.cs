/*
 * At Start, this copies the four set positions into the target objects and applies the activate
 * and deactivate lists. In any frame where CubeDeathZone.dead is set, it reapplies the lists,
 * moves the player to targetTransform, puts the four set objects back, and clears the flag.
 */
using UnityEngine;

public class CubePlayerLevelReset : MonoBehaviour {
	
	public GameObject platforms;
	public int blocks;
	public GameObject[] activate;		//objects we want to be activated
	public GameObject[] deactivate;	//objects we want to deactivated
	
	public GameObject playerTransform;
	public GameObject setTransformXPlus;
	public GameObject setTransformXMinus;
	public GameObject setTransformZPlus;
	public GameObject setTransformZMinus;
	
	public GameObject targetTransform;
	public GameObject targetTransformXPlus;
	public GameObject targetTransformXMinus;
	public GameObject targetTransformZPlus;
	public GameObject targetTransformZMinus;
	
	public static int totalDeaths = DeathCounter.totalDeaths;
	/// <summary>
	/// These are copied once when the class is initialised, so later changes are not seen; Update
	/// reads CubeDeathZone.dead directly.
	/// </summary>
	public static bool dead = CubeDeathZone.dead;

	// Use this for initialization
	void Start () {
		
		// Snapshots the starting positions so Update can restore them.
		targetTransformXPlus.transform.position =setTransformXPlus.transform.position;
		targetTransformXMinus.transform.position =setTransformXMinus.transform.position;
		targetTransformZPlus.transform.position =setTransformZPlus.transform.position;
		targetTransformZMinus.transform.position =setTransformZMinus.transform.position;
		
	for(int i=0;i<deactivate.Length;i++)
		//deactivate objects here.
		deactivate[i].SetActive(false);
	
		for(int i=0;i<activate.Length;i++)
		activate[i].SetActive(true);
	}
	
	// Update is called once per frame
	void Update () {
		
		if(CubeDeathZone.dead){
			
			for(int i=0;i<deactivate.Length;i++)
		//deactivate objects here.
		deactivate[i].SetActive(false);
	
		for(int i=0;i<activate.Length;i++)
		//activate objects here.
		
		{ 
			// Toggling off and then on reruns OnDisable and OnEnable, even for objects that were
			// already active.
			activate[i].SetActive(false);
			activate[i].SetActive(true);
		} 
		
		playerTransform.transform.position = targetTransform.transform.position;
		
		setTransformXPlus.transform.position = targetTransformXPlus.transform.position;
		setTransformXMinus.transform.position = targetTransformXMinus.transform.position;
		setTransformZPlus.transform.position = targetTransformZPlus.transform.position;
		setTransformZMinus.transform.position = targetTransformZMinus.transform.position;
	
		// Clearing the flag makes the reset run for only one frame per death.
		CubeDeathZone.dead= false;
		}
	}
}
