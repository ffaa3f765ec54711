/*
 * Pages the level list: on mouse release, shows nextPage and hides currentPage.
 */
using UnityEngine;

[System.Serializable]
public class LevelsArrowController : MonoBehaviour {
	public GameObject nextPage;
	public GameObject currentPage;
	
	public virtual void Start () {
		
	}
	
	public virtual void Update () {
		
	}
	
	public virtual void OnMouseUp () {
		nextPage.SetActive(true);
		currentPage.SetActive(false);
	}
}
