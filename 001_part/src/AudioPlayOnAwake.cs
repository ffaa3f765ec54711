using UnityEngine;

/// <summary>
/// Plays levelStart once at scene start through this object's AudioSource.
/// </summary>
public class AudioPlayOnAwake : MonoBehaviour {
	
	public AudioClip levelStart;
	
	// Use this for initialization
	void Start () {
		
		//Play audio on level start

		audio.PlayOneShot(levelStart);
		
	}
	
	
	// Update is called once per frame
	void Update () {
	
	}
}
