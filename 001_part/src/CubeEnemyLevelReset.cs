/*
 * When the player enters this trigger, this plays both cube animations and the audio, then after
 * one second reloads the current scene, which resets the level.
 */
using UnityEngine;
using System.Collections;

public class CubeEnemyLevelReset : MonoBehaviour {
	
	public GameObject RollACube;
	public GameObject RollACube2;
	public GameObject RollACubeAudio;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	IEnumerator OnTriggerEnter (Collider other) {
		if (other.tag=="Player" ) 
		{
			RollACube.animation.Play();
			RollACube2.animation.Play();
			RollACubeAudio.audio.Play();
			yield return new WaitForSeconds(1);
			Application.LoadLevel(Application.loadedLevel);
		}
	}
}
