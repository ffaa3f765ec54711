/*
 * While the mouse drags on this object, calls RollACube.Apressed every frame.
 */
using UnityEngine;



public class LeftArrow : MonoBehaviour {

public RollACube RollACube;

public virtual void OnMouseDrag()  {
		
		print("hello World");
		RollACube.Apressed();
	}
	
	}
