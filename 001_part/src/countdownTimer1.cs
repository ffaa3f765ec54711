using UnityEngine;

/// <summary>
/// Both callbacks are empty, so this component changes nothing.
/// </summary>
public class CountDownTimer1 : MonoBehaviour {

	// Use this for initialization
	public virtual void Start()  {
	
	}
	
	// Update is called once per frame
	public virtual void Update()  {
	
	}
}
