using UnityEngine;
using System.Collections;

/// <summary>
/// The player cube. Each press rolls it 2·halfCubeSize about its bottom edge, one roll at a time,
/// unless a wall beside it has raised the flag for that side (WBlock sets them).
/// </summary>
public class RollACube : MonoBehaviour 
{
	public Transform rotator;
	public float speed = 1f;
	public int halfCubeSize = 5;

	bool rotating;

	public static bool Wblock;
	public static bool Ablock;
	public static bool Sblock;
	public static bool Dblock;

	public void Awake() 
	{
		rotator = new GameObject("Rotator").transform;
		// A load sends no OnTriggerExit for the walls it removes, so each fresh attempt starts unblocked.
		Wblock = Ablock = Sblock = Dblock = false;
	}

	// Held keys roll the cube as the held arrows do.
	public void Update() 
	{
		if (Input.GetKey("w"))
			Wpressed();
		if (Input.GetKey("a"))
			Apressed();
		if (Input.GetKey("s"))
			Spressed();
		if (Input.GetKey("d"))
			Dpressed();
	}

	public IEnumerator RotateCube(Vector3 refPoint, Vector3 rotationAxis) 
	{
		rotator.localRotation = Quaternion.identity;
		rotator.position = transform.position - Vector3.up*halfCubeSize + refPoint;
		transform.parent = rotator;

		float angle = 0;
		while (angle < 90) 
		{
			angle += Time.deltaTime*90*speed;
			rotator.rotation = Quaternion.AngleAxis(Mathf.Min(angle, 90), rotationAxis);
			yield return null;
		}
		transform.parent = null;
		
		rotating = false;
	}

	// A press while rolling, or toward a blocked side, does nothing.
	public void Wpressed() 
	{
		if (rotating || Wblock) return;
		rotating = true;
		StartCoroutine(RotateCube(Vector3.forward*halfCubeSize, Vector3.right));
	}

	public void Apressed() 
	{
		if (rotating || Ablock) return;
		rotating = true;
		StartCoroutine(RotateCube(-Vector3.right*halfCubeSize, Vector3.forward));
	}

	public void Spressed() 
	{
		if (rotating || Sblock) return;
		rotating = true;
		StartCoroutine(RotateCube(-Vector3.forward*halfCubeSize, -Vector3.right));
	}

	public void Dpressed() 
	{
		if (rotating || Dblock) return;
		rotating = true;
		StartCoroutine(RotateCube(Vector3.right*halfCubeSize, -Vector3.forward));
	}
}
