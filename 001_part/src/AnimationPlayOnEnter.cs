/*
 * When the player enters the trigger, this plays the object's animation, then enables target and
 * DeathPanel, then disables itself, with one-second pauses between steps.
 */
using UnityEngine;
using System.Collections;

public class AnimationPlayOnEnter : MonoBehaviour {
	
	public GameObject target;
	public GameObject DeathPanel;			// Panel showing the resetting block, total decay time
	public AudioClip Plink;
	
	
	void Update () {

	}
	
	IEnumerator OnTriggerEnter (Collider other) {
		
		
		if (other.tag=="Player" )
		{	yield return new WaitForSeconds(1);
			animation.Play();
			yield return new WaitForSeconds(1);
			target.SetActive(true);
			DeathPanel.SetActive(true);
			yield return new WaitForSeconds(1);
			// Deactivating the object also stops this coroutine.
			gameObject.SetActive(false);
		}
	}
}
