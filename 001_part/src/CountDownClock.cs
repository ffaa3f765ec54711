/*
 * Counts down once per second in the attached GUIText and exposes the formatted time through
 * static fields read elsewhere, such as by FinishTimer. Awake resets the statics and starts
 * TimerTick, which reloads the scene at zero or stops once NumberCounter.BlocksLeft hits zero.
 */
using UnityEngine;
using System.Collections;
public class CountDownClock : MonoBehaviour {
	
	private GUIText textfield;
	
	public static bool levelComplete = false;
	
	private int allowedTime = 90;
	private int currentTime;
	public int seconds;
	public int minutes = 1;
	private int hours;
	
	private int zeroMinutes;
	
	private int zeroSeconds;
	
	private int milliseconds;
	
	public string thislevel;
	
	public static string cubeLevel1FirstTime;
	
	public static string cubeLevel1BestTime;
	
	public static string levelTime;
	
	public static string BestTime;
	
	public static int CompleteTime = 0;
	
	public GameObject PlayerObject;
	
	public CountDownClock() {
		currentTime = allowedTime;
	}
	
	// Use this for initialization
	public virtual void Awake()  {
		// Statics outlive a scene reload, so they are cleared here for each new run.
		CompleteTime = 0;
		levelComplete = false;
		guiText.text = "time" + hours + ":" + minutes + ":" + seconds;
		
		UpdateTimerText();
		StartCoroutine( TimerTick() );
	}
	
	
	public virtual void LevelComplete()  {
		print("you win");
	}
	
	public virtual void UpdateTimerText()  {
		// zeroMinutes and zeroSeconds stay 0, so minutes 1 and seconds 5 render as "Time: 01:05".
		if (seconds < 10 )
		guiText.text = "Time: " + zeroMinutes + minutes + ":" + zeroSeconds + seconds;
		if (seconds >= 10)
		guiText.text = "Time: " + zeroMinutes + minutes + ":" + seconds;
		BestTime = zeroMinutes.ToString() + minutes + ":" + seconds;
		levelTime = guiText.text;
	}


	
	public virtual IEnumerator  TimerTick()  {
		while( currentTime > 0 )
		{
			yield return new WaitForSeconds(1); // this value is based on seconds
			 currentTime--;
			 seconds--;
			 CountDownClock.CompleteTime++;
			
			// Borrow a minute: with minutes 1 and seconds 0, the first tick gives 0:59.
			if( seconds < 0 )
			{
				if( minutes > 0 )
				{
					seconds = seconds + 60;
					minutes--;
				}
				// Reached only when seconds go below zero with no minute left, so a start of 1:00
				// reloads on the 61st tick.
				if( minutes <= 0 && seconds <= 0 )
				{
					name = "TimerCounterDontDestroyRedo";
					Application.LoadLevel(Application.loadedLevel);
					print("you dead");
				}
			}
			
			UpdateTimerText();
			
			if( NumberCounter.BlocksLeft == 0 ) 
			{
				CountDownClock.cubeLevel1FirstTime = guiText.text; 
				LevelComplete(); 
				yield break; 
			}
		}
	}
	
	// Update is called once per frame
	public virtual void Update()  {
		if (levelComplete && minutes < 3) {
		print("you win");
}
}
	


}
