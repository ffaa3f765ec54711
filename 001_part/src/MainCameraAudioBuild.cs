using UnityEngine;

[System.Serializable]
public class MainCameraAudioBuild : MonoBehaviour {
	public GameObject Camera;
	
	public virtual void Start () {
		// Requires an Animation component on Camera with a clip of this name.
		Camera.animation.Play("MainCameraAudioBuild");
	}
	
	// Update is called once per frame
	public virtual void Update () {
		
	}
}
