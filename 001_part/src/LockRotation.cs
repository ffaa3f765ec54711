/*
 * Pins the object's Euler rotation to the configured whole-degree x, y and z values at start and
 * again every frame.
 */
using UnityEngine;

[System.Serializable]
public class LockRotation : MonoBehaviour {
	public int rotatex = 0;
	public int rotatey = 0;
	public int rotatez = 0;
	
	public virtual void Start () {
		// eulerAngles is a Vector3 value, so each axis is changed on a copy and assigned back for
		// the change to take effect.
		var newRotX = transform.eulerAngles;
		newRotX.x = rotatex;
		transform.eulerAngles = newRotX;
		var newRotY = transform.eulerAngles;
		newRotY.y = rotatey;
		transform.eulerAngles = newRotY;
		var newRotZ = transform.eulerAngles;
		newRotZ.z = rotatez;
		transform.eulerAngles = newRotZ;
	}
	
	public virtual void Update () {
		var newRotX = transform.eulerAngles;
		newRotX.x = rotatex;
		transform.eulerAngles = newRotX;
		var newRotY = transform.eulerAngles;
		newRotY.y = rotatey;
		transform.eulerAngles = newRotY;
		
		var newRotZ = transform.eulerAngles;
		newRotZ.z = rotatez;
		transform.eulerAngles = newRotZ;
	}
}
