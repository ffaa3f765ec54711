/*
 * Moves an enemy cube by tipping it over a bottom edge, four rolls forward then four back,
 * forever. Each roll parents the cube to a pivot placed on that edge and turns the pivot 90
 * degrees. Roll waits on the shared rotating flag, which is set when a roll starts and cleared
 * when it lands.
 */
using UnityEngine;
using System.Collections;
	
public class CubeEnemy5 : MonoBehaviour
{
 
    public Transform rotator;
    
    public float speed = 1;
    public int halfCubeSize = 5;

    bool rotating = false;

    public bool dead;
 
    void Awake ()
    {
        rotator = new GameObject("Rotator").transform;
    }
   
    void Start()
    {
        StartCoroutine(Roll());	
    }

    IEnumerator RotateCube(Vector3 refPoint, Vector3 rotationAxis)
    {
        // Resetting first means parenting keeps the cube's current world pose, and each roll turns
        // from zero.
        rotator.localRotation = Quaternion.identity;
    
        // For example, with the cube at (0,5,0), halfCubeSize 5 and a forward roll, the pivot goes
        // to (0,0,5), the leading bottom edge.
        rotator.position = transform.position - Vector3.up * halfCubeSize + refPoint;
        transform.parent = rotator;
                        
        var angle = 0f;
        while(angle < 90)
        {
            // The turn rate is 90*speed degrees per second, so a roll takes 1 s at speed 1 and 0.5
            // s at speed 2; at speed 0 the loop never ends.
            angle += Time.deltaTime * 90 * speed;
            
            // Min caps the last frame at exactly 90 degrees, so the cube lands square even when a
            // frame overshoots.
            rotator.rotation = Quaternion.AngleAxis( Mathf.Min(angle, 90), rotationAxis);
            yield return null;
        }

        transform.parent = null;
        rotating = false;
    }
    
    
	IEnumerator Roll(){
		StartCoroutine(W());
		
		yield return new WaitForSeconds(0.6f);
		// The next roll waits for this one to land: at speed 1 a roll outlasts the wait.
		while(rotating) yield return null;
		
		StartCoroutine(W());
		
		yield return new WaitForSeconds(0.6f);
		while(rotating) yield return null;
		
		StartCoroutine(W());
		
		yield return new WaitForSeconds(0.6f);
		while(rotating) yield return null;
		
		StartCoroutine(W());
		
		yield return new WaitForSeconds(0.6f);
		while(rotating) yield return null;
		
		StartCoroutine(S());
		
		yield return new WaitForSeconds(0.6f);
		while(rotating) yield return null;
		
		StartCoroutine(S());
		
		yield return new WaitForSeconds(0.6f);
		while(rotating) yield return null;
		
		StartCoroutine(S());
		
		yield return new WaitForSeconds(0.6f);
		while(rotating) yield return null;
		
		StartCoroutine(S());
		
		yield return new WaitForSeconds(0.6f);
		while(rotating) yield return null;
		
		// This starts a fresh Roll coroutine to repeat the pattern, and the current one then
		// finishes.
		Start ();
	}
    
    
    IEnumerator W() { //move forward
		rotating = true;
        StartCoroutine(RotateCube(Vector3.forward * halfCubeSize, Vector3.right));
        yield return new WaitForSeconds(0.6f);
    }
    IEnumerator A() { //move left
		rotating = true;
        StartCoroutine(RotateCube(-Vector3.right*halfCubeSize, Vector3.forward));
        yield return new WaitForSeconds(0.6f);
        
    }
    IEnumerator S() { //move back
		rotating = true;
        StartCoroutine(RotateCube(-Vector3.forward * halfCubeSize, -Vector3.right));
        yield return new WaitForSeconds(0.6f);
        
    }
    IEnumerator D() { //move right
        rotating = true;
        StartCoroutine(RotateCube(Vector3.right*halfCubeSize, -Vector3.forward));
        yield return new WaitForSeconds(0.6f);
    }
    
    
}
