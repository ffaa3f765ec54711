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

	// The flag a wall raised for that side.
	protected virtual bool Blocked(char side) 
	{
		return side == 'W' ? Wblock : side == 'A' ? Ablock : side == 'S' ? Sblock : Dblock;
	}

	// A press while rolling, or toward a blocked side, does nothing.
	void Roll(char side, Vector3 direction, Vector3 rotationAxis) 
	{
		if (rotating || Blocked(side))
			return;
		rotating = true;
		StartCoroutine(RotateCube(direction*halfCubeSize, rotationAxis));
	}

	public void Wpressed() 
	{
		Roll('W', Vector3.forward, Vector3.right);
	}

	public void Apressed() 
	{
		Roll('A', -Vector3.right, Vector3.forward);
	}

	public void Spressed() 
	{
		Roll('S', -Vector3.forward, -Vector3.right);
	}

	public void Dpressed() 
	{
		Roll('D', Vector3.right, -Vector3.forward);
	}
}
