/*
 * At start, finds the object named LightningTower1 and sets its material colour's alpha to zero,
 * keeping its RGB.
 */
using UnityEngine;

[System.Serializable]
public class LightningFade : MonoBehaviour {
	public virtual void Start () {
		var fader = GameObject.Find("LightningTower1");
		var fadeColor = fader.renderer.material.color;
		fadeColor.a=0;
		fader.renderer.material.color = fadeColor;
	}
	
	public virtual void Update () {
		
	}
}
