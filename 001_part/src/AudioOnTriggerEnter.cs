using UnityEngine;

public class AudioOnTriggerEnter : MonoBehaviour {

	public AudioClip passthrough;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
		void OnTriggerEnter (Collider other) {
		
		// Only Player-tagged colliders play the sound; others pass silently.
		if(other.tag=="Player")
			audio.PlayOneShot(passthrough);
	}	
		
}
