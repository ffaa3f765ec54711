using UnityEngine;

/// <summary>
/// Shows the running death total with leading zeros.
/// </summary>
public class DeathCounter : MonoBehaviour {
	
	
	private GUIText textfield;
	
	public static int totalDeaths;
	
	public static bool dead;
	
	
	// Use this for initialization
	public virtual void Start()  {
		dead = false;
		// The static total survives reloads, and every death reloads the level, so each Start adds
		// one death.
		totalDeaths++;
	}
	
	// Update is called once per frame
	public virtual void Update()  {
	
		// Adds one every frame dead stays true.
		if (dead)//death is counted in cube death zone
		totalDeaths++;
		if (totalDeaths >= 10000)
			//writes player deaths to screen
		guiText.text = totalDeaths.ToString();
		
				
		else if (totalDeaths >= 1000)
		guiText.text = "0" + totalDeaths;
				
		else if (totalDeaths >= 100)
		guiText.text = "00" + totalDeaths;
				
		else if (totalDeaths >= 10)
		guiText.text = "000" + totalDeaths;
				
		else
		guiText.text = "0000" + totalDeaths;
		
		}
}
