using UnityEngine;

public class LevelReset : MonoBehaviour {
	public GameObject antagonist;
	public GameObject targetPosition;
	
	public int x;
	
	public int y;
	
	public int z;
	
	
	
	
	// Use this for initialization
	public virtual void Start()  {
	
	}
	
	// Update is called once per frame
	public virtual void Update()  {
	}
	
	/// <summary>
	/// Runs every physics step the "respawn" collider stays inside, so antagonist is pinned to the
	/// target while it overlaps.
	/// </summary>
	public virtual void OnTriggerStay(Collider other)  {
		//this script simply reads the position of alocated block, in this
		// case is the invsable block hence this one has to have a box collider
	if(other.tag == "respawn")
	antagonist.transform.position = targetPosition.transform.position;
		
}
}
