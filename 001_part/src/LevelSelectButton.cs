/*
 * Gives a hover effect by playing "Expand" when the cursor enters this object's collider and
 * "Collapse" when it leaves.
 */
using UnityEngine;

public class LevelSelectButton : MonoBehaviour {
	
	//expand and collpase button when hovering  
	
	public LevelSelectButton() {
	}
	
	public virtual void OnMouseEnter()  {
		animation.Play("Expand");
	}
	
	public virtual void OnMouseExit()  {
		animation.Play("Collapse");
	}
	
	public virtual void Start()  {
	}
	
	public virtual void Update()  {
	}
}
