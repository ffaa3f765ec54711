/*
 * Rolls an enemy edge over edge in a fixed eight-step lap: three forward, one left, three back,
 * one right, so the moves cancel and each lap ends on the starting square. W, A, S and D set the
 * shared rotating flag and start RotateCube, which turns the object a quarter turn about a pivot
 * created in Awake. Roll waits for each landing before the next move, then restarts itself through
 * Start.
 */
using UnityEngine;
using System.Collections;

public class CubeEnemy2 : MonoBehaviour 
{
	public Transform rotator;
	public float speed = 1f;
	public int halfCubeSize = 5;

	bool rotating;

	public bool dead;

	public void Awake() 
	{
		// Any pivot assigned in the inspector is replaced by a new empty object, so each enemy has
		// its own.
		rotator = new GameObject("Rotator").transform;
	}

	public void Start () 
	{
		StartCoroutine(Roll());
	}

	public IEnumerator RotateCube(Vector3 refPoint, Vector3 rotationAxis) 
	{
		rotator.localRotation = Quaternion.identity;
		// The pivot goes to the bottom edge the cube tips over, half a cube down and half a cube
		// toward the move.
		rotator.position = transform.position - Vector3.up*halfCubeSize + refPoint;
		transform.parent = rotator;

		float angle = 0;
		while (angle < 90) 
		{
			// The angle grows with frame time, so at speed 2 a roll takes about half a second.
			angle += Time.deltaTime*90*speed;
			rotator.rotation = Quaternion.AngleAxis(Mathf.Min(angle, 90), rotationAxis);
			yield return null;
		}
		// Unparenting keeps the world pose, leaving the cube standing on its new face.
		transform.parent = null;
		
		rotating = false;
	}

	public IEnumerator Roll()
	{
		W();
		yield return new WaitForSeconds(.6f);
		// The next roll waits for this one to land: at speed 1 a roll outlasts the wait.
		while (rotating) yield return null;
		W();
		yield return new WaitForSeconds(.6f);
		while (rotating) yield return null;
		W();
		yield return new WaitForSeconds(.6f);
		while (rotating) yield return null;
		A();
		yield return new WaitForSeconds(.6f);
		while (rotating) yield return null;
		S();
		yield return new WaitForSeconds(.6f);
		while (rotating) yield return null;
		S();
		yield return new WaitForSeconds(.6f);
		while (rotating) yield return null;
		S();
		yield return new WaitForSeconds(.6f);
		while (rotating) yield return null;
		D();
		yield return new WaitForSeconds(.6f);
		while (rotating) yield return null;

		// Start begins a fresh Roll coroutine as this one finishes, so the lap repeats.
		Start();
	}

	public void W() 
	{
		rotating = true;
		StartCoroutine(RotateCube(Vector3.forward*halfCubeSize, Vector3.right));
	}

	public void A() 
	{
		rotating = true;
		StartCoroutine(RotateCube(-Vector3.right*halfCubeSize, Vector3.forward));
	}

	public void S() 
	{
		rotating = true;
		StartCoroutine(RotateCube(-Vector3.forward*halfCubeSize, -Vector3.right));
	}

	public void D() 
	{
		rotating = true;
		StartCoroutine(RotateCube(Vector3.right*halfCubeSize, -Vector3.forward));
	}

	public void Main() 
	{
	}
}
