/*
 * Rolls an enemy around a square path: two steps each of forward, left, back and right, a loop
 * that ends where it started. W, A, S and D set rotating and start RotateCube, which parents the
 * object to a pivot made in Awake and swings it 90 degrees about the edge it tips over. Roll runs
 * the eight moves in order, waiting for each landing, then calls Start to launch a new pass.
 */
using UnityEngine;
using System.Collections;

public class CubeEnemy3 : MonoBehaviour 
{
	public Transform rotator;
	public float speed = 1f;
	public int halfCubeSize = 5;

	bool rotating;

	public bool dead;

	public void Awake() 
	{
		// Awake runs before Start, so the pivot exists before Roll's first move needs it.
		rotator = new GameObject("Rotator").transform;
	}

	public void Start () 
	{
		StartCoroutine(Roll());
	}

	public IEnumerator RotateCube(Vector3 refPoint, Vector3 rotationAxis) 
	{
		// Resetting the pivot before parenting keeps the last roll's 90 degrees from being added
		// to the next one.
		rotator.localRotation = Quaternion.identity;
		rotator.position = transform.position - Vector3.up*halfCubeSize + refPoint;
		transform.parent = rotator;

		float angle = 0;
		while (angle < 90) 
		{
			// Each frame adds deltaTime times 90 times speed degrees; at speed 1 and 60 frames per
			// second that is 1.5 per frame, about 60 frames per roll.
			angle += Time.deltaTime*90*speed;
			rotator.rotation = Quaternion.AngleAxis(Mathf.Min(angle, 90), rotationAxis);
			yield return null;
		}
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
		A();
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
		D();
		yield return new WaitForSeconds(.6f);
		while (rotating) yield return null;
		D();
		yield return new WaitForSeconds(.6f);
		while (rotating) yield return null;

		// Restarting through Start gives the loop a new coroutine each pass.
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
