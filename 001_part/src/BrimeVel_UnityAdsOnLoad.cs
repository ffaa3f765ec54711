/*
 * Three behaviours: CallTimer has only an empty Main, LevelResetCubeGame switches off on Start
 * every object found with tag "disable" or "enable", and UnityAdsOnLoad only holds ad settings and
 * a start time.
 */
using UnityEngine;

public class CallTimer : MonoBehaviour 
{
	public void Main() 
	{
	}
}


public class LevelResetCubeGame : MonoBehaviour 
{
	public GameObject disable;
	public GameObject enable;

	public void Start() 
	{
		foreach (GameObject i in GameObject.FindGameObjectsWithTag("disable"))
			i.SetActive(false);

		foreach (GameObject i in GameObject.FindGameObjectsWithTag("enable"))
			i.SetActive(false);
	}

	public void Update() 
	{
	}

	public void Main() 
	{
	}
}



public class UnityAdsOnLoad : MonoBehaviour 
{
	public string zoneID = string.Empty;
	public float timeout = 15f;
	public bool disablePause;

	private float _startTime;
}
