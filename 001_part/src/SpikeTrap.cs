using UnityEngine;
using System.Collections;

public class SpikeTrap : MonoBehaviour {
	
	public float timeOffset = 0;
	
	// Use this for initialization
	IEnumerator Start () {
		// The clip starts one second in, and timeOffset staggers when each trap starts playing.
		animation["SpikePlatform"].time = 1;
		yield return new WaitForSeconds(timeOffset);
		animation.Play();
	}
	
	// Update is called once per frame
	void Update () {	
	}
	
	IEnumerator Animate(){
		animation["SpikePlatform"].time = 0;
		yield return new WaitForSeconds(timeOffset);
		animation.Play();
	}
}
