using UnityEngine;
using System.Collections;

public class AnimationPlayOnExit : MonoBehaviour {
	
	public AudioClip Plink;
	
	void OnEnable(){
		//Start animation at 0 and return scale to 1 when the cube is reactivated
		Vector3 scale = transform.localScale;
		scale.x = 1;
		scale.y = 1;
		scale.z = 1;
		transform.localScale = scale;
	
		// The clip must be named "Take 001". Rewinding here makes a reactivated block drop from
		// the start.
		animation["Take 001"].time = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	IEnumerator OnTriggerEnter (Collider other) {
		if (other.tag=="Player" ){
			// Each entry lowers the count after 0.1 seconds, so entering the same block twice
			// counts twice.
			yield return new WaitForSeconds(0.1f);
			NumberCounter.BlocksLeft--;
		}
	}
	
	IEnumerator OnTriggerExit (Collider other) {
		if (other.tag=="Player" ){
			animation.Play();
			// Waits 0.83 seconds in total, letting the drop animation play before the block is
			// hidden.
			yield return new WaitForSeconds(0.18f);
			yield return new WaitForSeconds(0.65f);
			active=false;
		}
	}

}
