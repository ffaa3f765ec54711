// The start: does the Unity engine's part and no more. It builds one small level from the game's
// own classes as a scene would hold them, holds W, sends the trigger messages the engine's physics
// would as the cube rolls onto and off the floor blocks, steps frames until the clock stops, then
// builds the end screen.
using System;
using UnityEngine;

class Program
{
	static void Main()
	{
		Application.LoadLevel("CubeLevel1");

		GameObject player = new GameObject("RollACube");
		player.tag = "Player";
		player.transform.position = new Vector3(0, 5, 0);
		Collider playerCollider = player.AddComponent<Collider>();
		player.AddComponent<RollACube>();

		GameObject[] blocks = new GameObject[5];
		for (int i = 0; i < blocks.Length; i++)
		{
			blocks[i] = new GameObject("Block" + i);
			blocks[i].transform.position = new Vector3(0, -5, 10 * i);
			AnimationClip drop = new AnimationClip();
			drop.name = "Take 001";
			drop.length = 0.83f;
			blocks[i].AddComponent<Animation>().AddClip(drop, drop.name);
			blocks[i].animation.clip = drop;
			blocks[i].AddComponent<AnimationPlayOnExit>();
		}
		new GameObject("NumberCounter").AddComponent<NumberCounter>().blocks = blocks.Length;

		// Set up before it wakes, as the scene's values would be.
		GameObject clock = new GameObject("CountDownClock");
		clock.SetActive(false);
		clock.AddComponent<GUIText>();
		CountDownClock countDown = clock.AddComponent<CountDownClock>();
		countDown.minutes = 0;
		countDown.seconds = 30;
		clock.SetActive(true);

		Input.SetKey("w", true);
		GameObject under = null;
		string shown = null;
		while (CountDownClock.cubeLevel1FirstTime == null && Time.time < 120)
		{
			GameObject below = Array.Find(blocks, block => block.activeSelf
				&& Math.Abs(block.transform.position.x - player.transform.position.x) < 5
				&& Math.Abs(block.transform.position.z - player.transform.position.z) < 5);
			if (below != under)
			{
				if (under != null)
					under.SendMessage("OnTriggerExit", playerCollider);
				if (below != null)
					below.SendMessage("OnTriggerEnter", playerCollider);
				under = below;
			}
			if (below == blocks[blocks.Length - 1])
				Input.SetKey("w", false);
			Engine.Step(0.02f);
			if (clock.guiText.text != shown)
				Console.WriteLine(shown = clock.guiText.text);
		}

		GameObject endScreen = new GameObject("EndScreen");
		endScreen.AddComponent<GUIText>().text = "Finish time: ";
		TransitionTime transition = endScreen.AddComponent<TransitionTime>();
		transition.ThreeStars = 20;
		transition.TwoStars = 30;
		transition.OneStar = 45;
		GameObject[] stars = { transition.ThreeStarObject = Hidden("ThreeStarObject"),
			transition.TwoStarObject = Hidden("TwoStarObject"), transition.OneStarObject = Hidden("OneStarObject") };
		transition.Save = Hidden("Save");
		Engine.Step(0.02f);
		Console.WriteLine(endScreen.guiText.text);
		foreach (GameObject star in stars)
			if (star.activeSelf)
				Console.WriteLine(star.name + " came on");
	}

	static GameObject Hidden(string name)
	{
		GameObject hidden = new GameObject(name);
		hidden.SetActive(false);
		return hidden;
	}
}
