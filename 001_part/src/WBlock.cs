/*
 * Sets one of RollACube's static block flags while a trigger tagged for that side overlaps, and
 * clears it on exit. X+ maps to D, X- to A, Z+ to W and Z- to S.
 */
using UnityEngine;

public class WBlock : MonoBehaviour {

	void OnTriggerStay( Collider other )
	{

		if (other.tag == "BlockX+")
			RollACube.Dblock = true;

		if (other.tag == "BlockX-")
			RollACube.Ablock = true;

		if (other.tag == "BlockZ+")
			RollACube.Wblock = true;

		if (other.tag == "BlockZ-")
			RollACube.Sblock = true;
	}
	
	void OnTriggerExit( Collider other )
	{

		if (other.tag == "BlockX+")
			RollACube.Dblock = false;			

		if (other.tag == "BlockX-")
			RollACube.Ablock = false;

		if (other.tag == "BlockZ+")
			RollACube.Wblock = false;

		if (other.tag == "BlockZ-")
			RollACube.Sblock = false;
	}

}
