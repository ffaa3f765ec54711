/*
 * Moves an enemy by tipping it over one bottom edge at a time in a four-step loop: forward, left,
 * back, right, which returns it to its starting square. W, A, S and D each set rotating and start
 * RotateCube, which swings the object 90 degrees around a pivot made in Awake and clears rotating
 * on landing. Roll waits for each landing and then calls Start to run the loop again.
 */
using UnityEngine;
using System.Collections;

public class CubeEnemy1 : MonoBehaviour 
{
	public Transform rotator;
	public float speed = 1f;
	public int halfCubeSize = 5;

	bool rotating;

	public bool dead;

	public void Awake() 
	{
		rotator = new GameObject("Rotator").transform;
	}

	public void Start () 
	{
		StartCoroutine(Roll());
	}

	public IEnumerator RotateCube(Vector3 refPoint, Vector3 rotationAxis) 
	{
		rotator.localRotation = Quaternion.identity;
		// The pivot is the bottom edge on the roll side: with halfCubeSize 5, W puts it 5 below
		// and 5 ahead of the centre.
		rotator.position = transform.position - Vector3.up*halfCubeSize + refPoint;
		transform.parent = rotator;

		float angle = 0;
		while (angle < 90) 
		{
			// At speed 1 the angle gains 90 per second, so one roll takes about a second; Min
			// makes the last frame stop at exactly 90.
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
		A();
		yield return new WaitForSeconds(.6f);
		while (rotating) yield return null;
		S();
		yield return new WaitForSeconds(.6f);
		while (rotating) yield return null;
		D();
		yield return new WaitForSeconds(.6f);
		while (rotating) yield return null;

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
