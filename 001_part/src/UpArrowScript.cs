/*
 * Each frame this collider is mouse-dragged, it calls Wpressed on the assigned RollACube.
 */
using UnityEngine;

public class UpArrowScript : MonoBehaviour {


	public RollACube RollACube; 
	


	void OnMouseDrag()
	
	{
		
		print ("hello World");
		
		RollACube.Wpressed();
		
	}


	 



}
