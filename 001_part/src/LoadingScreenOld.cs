/*
 * Each frame, once levelName has fully streamed (progress 1), loads the scene named loadingScreen.
 */
using UnityEngine;

[System.Serializable]
public class LoadingScreenOld : MonoBehaviour {
	public string levelName;
	
	public virtual void Update () {
		if (Application.GetStreamProgressForLevel(levelName)==1) 
			Application.LoadLevel("loadingScreen");
	}
}
