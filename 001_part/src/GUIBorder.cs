using UnityEngine;

/// <summary>
/// Resizes a border texture to follow this camera's viewport every frame.
/// </summary>
public class GUIBorder : MonoBehaviour
{
	public GUITexture myGUITexture;
	
	private float x;
	
	private float y;
	
	private GUITexture gui;
	
	private Camera myCamera;
	
	// Use this for initialization
	public virtual void Awake ()
	{
		// Create a GUI border texture from the supplied texture
		gui = (GUITexture)Object.Instantiate(myGUITexture);
		// Parented to this object, so it is destroyed along with it.
		gui.transform.parent = transform;
		myCamera = (Camera)this.gameObject.GetComponent("Camera");
	}
	
	/* The camera gets updated in LateUpdate so in this case it is better to update the GUI texture also in
	 * LateUpdate. This means the border will be updated after the camera has changed and will remain in
	 * synchronisation with the camera and not lag behind */
	public virtual void LateUpdate ()
	{
		// Set the x postion within the camera rect
		x = myCamera.rect.x;
		
		// Seth the y position within the camera rect
		y = myCamera.rect.y;
		
		// Set the width with a small gap (so we don't overlap any other viewport)
		float width = Screen.width * myCamera.rect.width + 20;
		// With an 800 pixel wide screen and a rect width of 0.5, the border is 420 pixels wide.
		Rect tempGUIRect = gui.pixelInset;
		tempGUIRect.width = width;
		gui.pixelInset = tempGUIRect;
		
		// Set the height with a small gap (so we don't overlap any other viewport)
		float height = Screen.height * myCamera.rect.height + 8;
		tempGUIRect = gui.pixelInset;
		tempGUIRect.height = height;
		gui.pixelInset = tempGUIRect;
		
		// Update the position of the border
		Vector3 tempVec3 = gui.transform.position;
		// GUITexture position is in viewport space, so the camera rect's 0 to 1 origin can be used
		// directly.
		tempVec3.x = x;
		gui.transform.position = tempVec3;
		tempVec3 = gui.transform.position;
		tempVec3.y = y;
		gui.transform.position = tempVec3;
		
		// Keep it on top
		int childDepth = 0;
		tempVec3 = gui.transform.position;
		tempVec3.z = childDepth;
		gui.transform.position = tempVec3;
	}
}
