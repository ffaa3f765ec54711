using UnityEngine;
using System.Collections;

public class LateEnable : MonoBehaviour {

	
	public GameObject activeObject;
	
	/// <summary>
	/// Shows the tutorial after 2 seconds, only when neither "MenuMusic" nor "GameMusic" is found.
	/// </summary>
	public virtual IEnumerator Start()  {
		// function for the enableing of tuturial, this is done in the begining becuase mp3, or LateVerion wauls not
		//load in the scripts otherwise
		if( (GameObject.Find("MenuMusic") != null) || (GameObject.Find("GameMusic") != null) ) {
		}
		else {
			yield return new WaitForSeconds(2);
			activeObject.active = true;
		}
	}
	
	// Update is called once per frame
	public virtual void Update()  {
	
	}
}
