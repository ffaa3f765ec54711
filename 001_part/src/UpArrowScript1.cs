/*
 * Each frame this collider is mouse-dragged, it calls Wpressed on the assigned RollACube2.
 */
using UnityEngine;

public class UpArrowScript1 : MonoBehaviour {


	public RollACube2 RollACube2; 
	


	void OnMouseDrag()
	
	{
		
		print ("hello World");
		
		RollACube2.Wpressed();
		
	}


	 



}
