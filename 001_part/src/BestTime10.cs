using UnityEngine;

public class BestTime10 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// Appends the lower of this run's time and the stored best.
		if(CountDownClock.CompleteTime <= GameControl.Level10Time){
			guiText.text = guiText.text + CountDownClock.CompleteTime +" Seconds";
		}
		else{
		guiText.text = guiText.text + GameControl.Level10Time.ToString() +" Seconds";
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
