using UnityEngine;

public class ActivateByTagTester : MonoBehaviour {
	
	public GameObject[] values;
	
	// Use this for initialization
	void Start () {
		
		// Every array slot must be assigned; an empty slot throws here.
		for(int i=0;i<values.Length;i++)
		//activate objects here.
		values[i].SetActive(true);
	}
}
