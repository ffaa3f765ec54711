/*
 * Mouse-driven menu button: hovering shows Active and hides idle, and leaving reverses that.
 * Releasing the mouse acts on each flag that is set, checked independently, so one button can
 * combine actions. Lock and unlock change only whether the locked sound plays.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LevelSelectButtons : MonoBehaviour {
	public GameObject Active;
	public GameObject loadingScreen;
	public GameObject idle;
	public GameObject SettingsMenu;
	public bool QuitButton = false;
	public bool SettingsButton = false;
	public bool LevelSelectButton = false;
	public bool PlayButton = false;
	public bool locked = false;
	public AudioClip lockedAudio;
	public string levelToLoad;
	public int PanelNumber;
	
	public virtual void Awake () {
		
	}
	
	public virtual void OnMouseOver () {
		Active.SetActiveRecursively(true);
		idle.SetActiveRecursively(false);
	}
	
	public virtual void OnMouseExit () {
		Active.SetActiveRecursively(false);
		idle.SetActiveRecursively(true);
	}
	
	public virtual IEnumerator OnMouseUp () {
		if(locked)
			audio.PlayOneShot(lockedAudio);
		if(QuitButton)
			Application.Quit();
		if(SettingsButton)
			SettingsMenu.active=true;
		// Both level flags wait a quarter second and then load levelToLoad; only the level-select
		// path shows the loading screen first.
		if(LevelSelectButton) {
			yield return new WaitForSeconds (0.25f);
			loadingScreen.SetActiveRecursively(true);
			Application.LoadLevel(levelToLoad);
		}
		if (PlayButton) {
			yield return new WaitForSeconds (0.25f);
			Application.LoadLevel(levelToLoad);
		}
	}
	
	public virtual void Lock () {
		locked=true;
	}
	
	public virtual void unlock () {
		locked=false;
	}
}
