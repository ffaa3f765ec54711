/*
 * While the mouse drags on this object, calls RollACube.Spressed every frame.
 */
using UnityEngine;



public class DownArrow : MonoBehaviour {

public RollACube RollACube;

public virtual void OnMouseDrag()  {
		
		print("hello World");
		RollACube.Spressed();
	
	}
	
	}
