using UnityEngine;


public class AnyKeySkip : MonoBehaviour {
	
	public string levelToLoad;
	
	// Update is called once per frame
	void Update () {
		
		// Input.anyKey includes mouse buttons, so a click also skips.
		if(Input.anyKey){
			
			Application.LoadLevel(levelToLoad);}
		
	}
}
