/*
 * Moves an enemy back and forth along one line by rolling it edge over edge: two steps left, then
 * two steps right, back to the start. A and D set rotating and start RotateCube, which swings the
 * object 90 degrees around a pivot created in Awake and clears rotating when it lands. Roll waits
 * for each landing, then calls Start to repeat the pattern.
 */
using UnityEngine;
using System.Collections;

public class CubeEnemy4 : MonoBehaviour 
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
		// The cube is parented only after the pivot is placed, so it turns around that edge.
		rotator.position = transform.position - Vector3.up*halfCubeSize + refPoint;
		transform.parent = rotator;

		float angle = 0;
		while (angle < 90) 
		{
			angle += Time.deltaTime*90*speed;
			rotator.rotation = Quaternion.AngleAxis(Mathf.Min(angle, 90), rotationAxis);
			yield return null;
		}
		// rotating goes false only after the full 90 degrees, which is what lets Roll's wait loop
		// move on.
		transform.parent = null;
		
		rotating = false;
	}

	public IEnumerator Roll()
	{
		A();
		yield return new WaitForSeconds(.6f);
		// The next roll waits for this one to land: at speed 1 a roll outlasts the wait.
		while (rotating) yield return null;
		A();
		yield return new WaitForSeconds(.6f);
		while (rotating) yield return null;
		D();
		yield return new WaitForSeconds(.6f);
		while (rotating) yield return null;
		D();
		yield return new WaitForSeconds(.6f);
		while (rotating) yield return null;

		// Each pass ends by starting a new Roll coroutine, repeating A, A, D, D.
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
