/*
 * While the mouse drags on this object, calls RollACube2.Spressed every frame.
 */
using UnityEngine;



public class DownArrow1 : MonoBehaviour {

public RollACube2 RollACube2;

public virtual void OnMouseDrag()  {
		
		print("hello World");
		RollACube2.Spressed();
		
	}
	
	}
