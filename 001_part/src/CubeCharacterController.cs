using UnityEngine;

/// <summary>
/// Moves the cube 10 units per key press, one move at a time, and reloads the level on "r".
/// </summary>
public class CubeCharacterController : MonoBehaviour {

	// Use this for initialization
	public bool animated;
	public bool dead;
	
	public bool Wblock;
	
	public bool Ablock;
	
	public bool Sblock;
	
	public bool Dblock;
	
	public AudioClip WAudio;
	public AudioClip AAudio;
	public AudioClip SAudio;
	public AudioClip DAudio;
	
	
	public GameObject W;
	public GameObject A;
	public GameObject S;
	public GameObject D;
	
	
	public virtual void Start()  {
		
	}
	
	// Update is called once per frame
	public virtual void Update()  {
		//check ray to see if block in front or behind of self
		if (Physics.Raycast (transform.position, Vector3.forward, 5.1f))
		Wblock = false;
		else 
		Wblock = true;
		
		if (Physics.Raycast (transform.position, -Vector3.fwd, 5.1f))
		Sblock = false;
		else
		Sblock = true;
		
		if (Physics.Raycast (transform.position, Vector3.right, 5.1f))
		Dblock = false;
		else
		Dblock = true;
		
		if (Physics.Raycast (transform.position, -Vector3.right, 5.1f))
		Ablock = false;
		else
		Ablock = true;
		
		//if d is pressed move right
		if (Input.GetKeyDown("d") && !animation.IsPlaying("Move(D)")) {
			// second line prevents pressing another direction key to move block while existing block is still moving
			if(!animation.IsPlaying("Move(W)")) 
			animated = false;
			if(!animation.IsPlaying("Move(A)")) 
			animated = false;
			if(!animation.IsPlaying("Move(S)")) 
			animated = false;
			if(!animation.IsPlaying("Move(D)")) 
			animated = false;
			if(animation.IsPlaying("Move(W)"))
			animated = true;
			if(animation.IsPlaying("Move(A)"))
			animated = true;
			if(animation.IsPlaying("Move(S)"))
			animated = true;
			if(animation.IsPlaying("Move(D)"))
			animated = true;
			// Moves only when no Move clip plays and the path is free.
			if (!animated && Dblock == true) {
						
			
			animation.Play ("Move(D)");
			audio.PlayOneShot(DAudio);
			animated = true;
			// The position jumps the full 10 units at once; the clip only animates the visible
			// roll.
			float targetx = transform.position.x + 10;
			Vector3 position = transform.position;
			position.x = targetx;
			transform.position = position;
			// Only the marker for the last direction stays active; the other three are turned off.
			D.active = true;
			W.active = false;
			A.active = false;
			S.active = false;
	
	}
}
		//if a is pressed move left
		if (Input.GetKeyDown("a") && !animation.IsPlaying("Move(A)")) {
		// second line prevents pressing another direction key to move block while existing block is still moving
			if(!animation.IsPlaying("Move(W)")) 
			animated = false;
			if(!animation.IsPlaying("Move(A)")) 
			animated = false;
			if(!animation.IsPlaying("Move(S)")) 
			animated = false;
			if(!animation.IsPlaying("Move(D)")) 
			animated = false;
			if(animation.IsPlaying("Move(W)"))
			animated = true;
			if(animation.IsPlaying("Move(A)"))
			animated = true;
			if(animation.IsPlaying("Move(S)"))
			animated = true;
			if(animation.IsPlaying("Move(D)"))
			animated = true;
			if (!animated && Ablock == true) {
			animation.Play ("Move(A)");
			audio.PlayOneShot(AAudio);
			float targetx = transform.position.x - 10;
			Vector3 position = transform.position;
			position.x = targetx;
			transform.position = position;
			animated = true;
			A.active = true;
			W.active = false;
			S.active = false;
			D.active = false;
	       }
		}
		
		//if w is pressed move forward
		if (Input.GetKeyDown("w") && !animation.IsPlaying("Move(W)")) {
		// second line prevents pressing another direction key to move block while existing block is still moving
			if(!animation.IsPlaying("Move(W)")) 
			animated = false;
			if(!animation.IsPlaying("Move(A)")) 
			animated = false;
			if(!animation.IsPlaying("Move(S)")) 
			animated = false;
			if(!animation.IsPlaying("Move(D)")) 
			animated = false;
			if(animation.IsPlaying("Move(W)"))
			animated = true;
			if(animation.IsPlaying("Move(A)"))
			animated = true;
			if(animation.IsPlaying("Move(S)"))
			animated = true;
			if(animation.IsPlaying("Move(D)"))
			animated = true;
			if (!animated && Wblock == true) {
			animation.Play ("Move(W)");
			audio.PlayOneShot(WAudio);
			float targetz = transform.position.z + 10;
			Vector3 position = transform.position;
			position.z = targetz;
			transform.position = position;
			W.active = true;
			A.active = false;
			S.active = false;
			D.active = false;
			
	}
}
		//if s is pressed move backward
		if (Input.GetKeyDown("s") && !animation.IsPlaying("Move(S)")) {
		// second line prevents pressing another direction key to move block while existing block is still moving
			if(!animation.IsPlaying("Move(W)")) 
			animated = false;
			if(!animation.IsPlaying("Move(A)")) 
			animated = false;
			if(!animation.IsPlaying("Move(S)")) 
			animated = false;
			if(!animation.IsPlaying("Move(D)")) 
			animated = false;
			if(animation.IsPlaying("Move(W)"))
			animated = true;
			if(animation.IsPlaying("Move(A)"))
			animated = true;
			if(animation.IsPlaying("Move(S)"))
			animated = true;
			if(animation.IsPlaying("Move(D)"))
			animated = true;
			if (!animated && Sblock == true) {
			animation.Play ("Move(S)");
			audio.PlayOneShot(SAudio);
			float targetz= transform.position.z - 10;
			Vector3 position = transform.position;
			position.z = targetz;
			transform.position = position;
			S.active = true;
			W.active = false;
			A.active = false;
			D.active = false;
			
	}	
}
		// Sets dead only if the Die clip is not already playing; dead is never cleared here, so
		// the reload is what ends it.
		if (Input.GetKeyDown("r") && !animation.IsPlaying("Die"))
        dead = true;
		
		if (dead) {
			animation.Play ("Die");
			Application.LoadLevel(Application.loadedLevel);
		}
}
		}
