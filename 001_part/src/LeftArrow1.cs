/*
 * While the mouse drags on this object, calls RollACube2.Apressed every frame.
 */
using UnityEngine;



public class LeftArrow1 : MonoBehaviour {

public RollACube2 RollACube2;

public virtual void OnMouseDrag()  {
		
		print("hello World");
		RollACube2.Apressed();
	}
	
	}
