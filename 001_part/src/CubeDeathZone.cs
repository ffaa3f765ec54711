using UnityEngine;
using System.Collections;

/// <summary>
/// Trap that plays the death effects, waits one second and reloads the level.
/// </summary>
public class CubeDeathZone : MonoBehaviour {
	public static bool dead;
	
	public GameObject RollACube;
	public GameObject RollACube2;
	
	public GameObject RollACubeAudio;
	public GameObject RollACube2Audio;
	
	
	/// <summary>
	/// Returning IEnumerator makes Unity run this trigger as a coroutine, so the wait below works.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter(Collider other)  {
		// if block touches trap it starts the death particle animation then shortly afte loads the level over becuse the player is destoryed
		if(other.tag == "Player")  {
			//play audio of block exploding
			RollACubeAudio.audio.Play();
			
			//shrink the global cube in emmisive light 
			
			RollACubeAudio.transform.localScale = RollACubeAudio.transform.localScale 
													+ new Vector3(-1,-1,-1);
			 
			 //turns off second explosion effect for blocks witout moving, if this isnt here then there will be twice as
			 //many particles vice versa with blocks that are moving
			RollACube2Audio.active = false;
		
			//do the death partcile animaions for the blocks which tilt
			RollACube.animation.Play();
			// Both death clips start together before the one-second pause.
			RollACube2.animation.Play();
			
			//wait 1 second
			yield return new WaitForSeconds(1);
			
			//making sture both block explosion parts are gone
			RollACube2Audio.active = false;
			// Hidden before the reload so no explosion part is left showing.
			RollACubeAudio.active = false;
			
			//reload level
		 Application.LoadLevel(Application.loadedLevel);
		}
	}
	
	// Update is called once per frame
	public virtual void LateUpdate()  {
		}
}
