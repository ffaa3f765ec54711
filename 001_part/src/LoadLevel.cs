/*
 * As soon as it starts, plays both clips one-shot on the attached AudioSource and loads
 * levelToLoad.
 */
using UnityEngine;

[System.Serializable]
public class LoadLevel : MonoBehaviour {
	public string levelToLoad;
	public AudioClip soundhover;
	public AudioClip beep;
	public bool QuitButton = false;
	
	public virtual void Start () {
		audio.PlayOneShot(soundhover);
		audio.PlayOneShot(beep);
		Application.LoadLevel(levelToLoad);
	}
}
