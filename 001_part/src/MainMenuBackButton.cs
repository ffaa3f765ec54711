/*
 * Plays the hover sound on mouse enter; on release, either quits the application or plays
 * MainCameraRotation2 on Camera.
 */
using UnityEngine;

[System.Serializable]
public class MainMenuBackButton : MonoBehaviour {
	public GameObject Camera;
	public string levelToLoad;
	public AudioClip soundhover;
	public AudioClip beep;
	public bool QuitButton = false;
	
	public virtual void OnMouseEnter () {
		audio.PlayOneShot(soundhover);
	}
	
	public virtual void OnMouseUp () {
		if (QuitButton)
			Application.Quit();
		else
			Camera.animation.Play("MainCameraRotation2");
	}
}
