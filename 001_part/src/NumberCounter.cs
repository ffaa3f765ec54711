using UnityEngine;

/// <summary>
/// Holds the count of floor blocks the player has still to step on; the clock ends the level when
/// it reaches 0.
/// </summary>
public class NumberCounter : MonoBehaviour {
	
	public int blocks;	//the level's block count, set in the inspector
	
	public static int BlocksLeft;
	
	// Use this for initialization
	void Start () {
		BlocksLeft = blocks;
	}
}
