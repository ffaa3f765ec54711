using UnityEngine;

[RequireComponent(typeof(AudioSource))] //check for Audio source on script load

public class AboutMenuButton : MonoBehaviour {
	
	public GameObject Camera; //set this so we can access the camera rotation animation through script
	
	public string levelToLoad;
	
	public AudioClip soundhover;
	public AudioClip beep;
	
	public bool QuitButton; //quit the application instead of rotating the camera

	//Play sound when mouse hovered over button
	public void OnMouseEnter() {
		// PlayOneShot lets the hover and click sounds overlap on the one required AudioSource.
		audio.PlayOneShot(soundhover);
	}
	
	//Play sound and display new screen
	public void OnMouseUp() {
		audio.PlayOneShot(beep);
		if (QuitButton)
			Application.Quit();
		else
			Camera.animation.Play("MainCameraRotation");
	}
}
