/*
 * Names each page with an explicit, fixed integer value.
 */
using System;
using UnityEngine;
[Serializable]
public enum Page {
	/// <summary>
	/// None is zero, so an unset Page defaults here.
	/// </summary>
	None = 0,
	Main = 1,
	Options = 2,
	LevelSelect = 3,
	Level1 = 4,
	Level2 = 5,
	Level3 = 6,
	Level4 = 7,
	Level5 = 8,
	Level6 = 9,
	Level7 = 10
}
