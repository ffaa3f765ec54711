using UnityEngine;

public class DontDestroyOnLoad : MonoBehaviour {

	// Use this for initialization
	public virtual void Start()  {
	
	}
    
	/// <summary>
	/// Keeps this object alive through scene loads, so its music keeps playing.
	/// </summary>
	public virtual void OnEnable()  {
		//dont destroy object which is atached to script, used for the music
		Object.DontDestroyOnLoad(transform.gameObject);
    }
}
