using UnityEngine;

public class TriggerActivateAndDeactivate : MonoBehaviour {


	public GameObject activate;
	public GameObject deactivate;



	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Fires when a collider leaves this trigger. Only objects tagged Player switch anything. Both
	/// assigned objects must be set, or the toggle fails.
	/// </summary>
	void OnTriggerExit(Collider other )
	{

		if (other.tag == "Player")
		{
			// The legacy active flag is set on each object by itself. Both changes happen in the
			// same call, so the swap is never half done between frames.
			activate.active = true;

			deactivate.active = false;
		}
	
	}
}
