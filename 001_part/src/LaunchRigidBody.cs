using UnityEngine;

public class LaunchRigidBody : MonoBehaviour {
	public AudioClip pass;
	// Use this for initialization
	public virtual void Start()  {
	
	}
	
	// Update is called once per frame
	public virtual void Update()  {
	}
	
	//move block of trigger is hit
	public virtual void OnTriggerEnter(Collider other)  {
		// Pushes once on entry, 3000 along negative z with the default force mode; needs a
		// Rigidbody and an AudioSource.
		if(other.tag == "launcher") {
		rigidbody.AddForce(0, 0, -3000);
		audio.PlayOneShot(pass);
		print("it is working");
	}
		
}
}
