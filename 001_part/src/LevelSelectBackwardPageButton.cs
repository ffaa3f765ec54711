/*
 * On mouse release, shows the Active page and hides both Inactive and InactiveLevels, along with
 * all their children.
 */
using UnityEngine;

public class LevelSelectBackwardPageButton : MonoBehaviour {
	
	public GameObject Active;
	public GameObject Inactive;
	
	public GameObject InactiveLevels;
	
	
	public virtual void Start()  {
	
	}

	public virtual void OnMouseUp()  {
		Active.SetActiveRecursively(true);
		Inactive.SetActiveRecursively(false);
		InactiveLevels.SetActiveRecursively(false);
	}
}
