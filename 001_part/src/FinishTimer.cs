using UnityEngine;

public class FinishTimer : MonoBehaviour {
	
	private GUIText textfield;
	
	public string timeText;
	
	/// <summary>
	/// Read once when the component is created, so it holds whatever time was set then.
	/// </summary>
	public string timerText = CountDownClock.levelTime;
	
	// Update is called once per frame
	public virtual void Update()  {
		// levelTime is static and is set by the timer, so it still holds the last time after the
		// level ends.
		guiText.text = timeText + CountDownClock.levelTime;
	}
}
