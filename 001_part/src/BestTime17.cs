using UnityEngine;

public class BestTime17 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// Appends the lower of this run's time and the stored best.
		if(CountDownClock.CompleteTime <= GameControl.Level17Time){
			guiText.text = guiText.text + CountDownClock.CompleteTime +" Seconds";
		}
		else{
		guiText.text = guiText.text + GameControl.Level17Time.ToString() +" Seconds";
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
