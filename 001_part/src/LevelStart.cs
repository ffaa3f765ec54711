/*
 * Each start adds one to DeathCounter.totalDeaths; the static copy here is read only once, at
 * class initialization.
 */
using UnityEngine;

[System.Serializable]
public class LevelStart : MonoBehaviour {
	[System.NonSerialized]
	public static int totalDeaths = DeathCounter.totalDeaths;
	
	public virtual void Start () {
		DeathCounter.totalDeaths++;
	}
	
	public virtual void Update () {
		
	}
}
