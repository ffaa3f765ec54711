/*
 * Keeps RollACube2's static block flags in step with triggers whose tags end in 2, setting a flag
 * while a match overlaps and clearing it on exit. X+2 maps to D, X-2 to A, Z+2 to W and Z-2 to S.
 */
using UnityEngine;

public class WBlock2 : MonoBehaviour {

	void OnTriggerStay( Collider other )
	{

		if (other.tag == "BlockX+2")
			RollACube2.Dblock = true;

		if (other.tag == "BlockX-2")
			RollACube2.Ablock = true;

		if (other.tag == "BlockZ+2")
			RollACube2.Wblock = true;

		if (other.tag == "BlockZ-2")
			RollACube2.Sblock = true;
	}
	
	void OnTriggerExit( Collider other )
	{

		if (other.tag == "BlockX+2")
			RollACube2.Dblock = false;			

		if (other.tag == "BlockX-2")
			RollACube2.Ablock = false;

		if (other.tag == "BlockZ+2")
			RollACube2.Wblock = false;

		if (other.tag == "BlockZ-2")
			RollACube2.Sblock = false;
	}
}
