/*
 * On mouse release, shows Active and hides Inactive and InactiveLevels, each together with its
 * children.
 */
using UnityEngine;

[System.Serializable]
public class LevelSelectForwardPageButton : MonoBehaviour {
	public GameObject Active;
	public GameObject Inactive;
	public GameObject InactiveLevels;
	
	public virtual void Start () {
		
	}
	
	public virtual void OnMouseUp () {
		Active.SetActiveRecursively(true);
		Inactive.SetActiveRecursively(false);
		InactiveLevels.SetActiveRecursively(false);
	}
}
