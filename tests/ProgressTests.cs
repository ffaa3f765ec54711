/*
 * Checks the end-of-level screen, the best-time labels and the saved progress, mostly through
 * GameControl's static per-level fields. LevelTime uses reflection to reach the field named
 * Level<n>Time, so one loop can cover many levels. The save tests point persistentDataPath at a
 * new temporary folder, so each test reads and writes its own playerInfo.dat.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// Jobs 15 and 16: the end of a level, best times and the saved progress.
public class ProgressTests : SceneTest
{
	/// <summary>
	/// CompleteTime is set before building so the end screen reads it on its first frame. The star
	/// limits are 20, 30 and 45 seconds, and every star object and Save start hidden.
	/// </summary>
	static TransitionTime EndScreen(int completeTime)
	{
		CountDownClock.CompleteTime = completeTime;
		TransitionTime end = Build<TransitionTime>("End", transition =>
		{
			transition.gameObject.AddComponent<GUIText>().text = "Your Time: ";
			transition.ThreeStars = 20;
			transition.TwoStars = 30;
			transition.OneStar = 45;
			transition.ThreeStarObject = Make("Three", false);
			transition.TwoStarObject = Make("Two", false);
			transition.OneStarObject = Make("One", false);
			transition.Save = Make("Save", false);
		});
		Engine.Step(0.02f);
		return end;
	}

	static FieldInfo LevelTime(int level)
	{
		return typeof(GameControl).GetField("Level" + level + "Time");
	}

	[Fact]
	public void TransitionTime_shows_the_time_and_the_star_whose_limit_it_meets()
	{
		// 25 s misses the 20 s three-star limit but meets 30, so only two stars show. 20 and 45
		// show that a time equal to a limit counts.
		TransitionTime end = EndScreen(25);
		Assert.Equal("Your Time: 25 Seconds", end.guiText.text);
		Assert.True(end.TwoStarObject.activeSelf);
		Assert.False(end.ThreeStarObject.activeSelf || end.OneStarObject.activeSelf || end.Save.activeSelf);
		Assert.True(EndScreen(20).ThreeStarObject.activeSelf);
		Assert.True(EndScreen(45).OneStarObject.activeSelf);
	}

	[Fact]
	public void TransitionTime_stores_a_time_no_slower_than_the_best_for_the_loaded_level_alone()
	{
		// With a best of 60, a time of 50 is stored and Save shows. 55 is slower, so it is not
		// stored and Save stays hidden. A second 50 equals the best and shows Save again.
		Application.LoadLevel("CubeLevel1");
		GameControl.Level1Time = 60;
		Assert.True(EndScreen(50).Save.activeSelf);
		Assert.Equal(50, GameControl.Level1Time);
		Assert.False(EndScreen(55).Save.activeSelf);
		Assert.Equal(50, GameControl.Level1Time);
		Assert.True(EndScreen(50).Save.activeSelf);

		// CubeLevel13 and CubeLevel20 map to Level13Time and Level20Time in the same way.
		foreach (int level in new[] { 13, 20 })
		{
			Application.LoadLevel("CubeLevel" + level);
			LevelTime(level).SetValue(null, 60);
			Assert.True(EndScreen(50).Save.activeSelf);
			Assert.Equal(50, LevelTime(level).GetValue(null));
		}

		// Tutorial maps to no level field, so a time of 49 neither shows Save nor changes
		// Level1Time.
		Application.LoadLevel("Tutorial");
		Assert.False(EndScreen(49).Save.activeSelf);
		Assert.Equal(50, GameControl.Level1Time);

		// A finish that earns a star and beats the best is stored too.
		Application.LoadLevel("CubeLevel1");
		TransitionTime fast = EndScreen(25);
		Assert.True(fast.TwoStarObject.activeSelf && fast.Save.activeSelf);
		Assert.Equal(25, GameControl.Level1Time);
	}

	[Fact]
	public void BestTimes_append_the_lower_of_this_run_and_the_stored_time()
	{
		// For each level, the label shows the lower of CompleteTime 30 and the stored best: a best
		// of 40 gives 30, and 20 gives 20. The label is enabled only after its text and BestTime
		// script are in place.
		CountDownClock.CompleteTime = 30;
		foreach (int level in new[] { 1, 2, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20 })
		{
			foreach (int stored in new[] { 40, 20 })
			{
				LevelTime(level).SetValue(null, stored);
				GameObject label = Make("Best", false);
				label.AddComponent<GUIText>().text = "Best: ";
				label.AddComponent(typeof(GameControl).Assembly.GetType("BestTime" + level));
				label.SetActive(true);
				Engine.Step(0.02f);
				Assert.Equal("Best: " + Math.Min(30, stored) + " Seconds", label.guiText.text);
			}
		}
	}

	static GameObject[] Objects(string name, bool active)
	{
		return new[] { Make(name + 1, active), Make(name + 2, active), Make(name + 3, active) };
	}

	static GameControl Control(GameObject[] levels, GameObject[] lockedLevels)
	{
		return Build<GameControl>("GameControl", control =>
		{
			control.Levels = levels;
			control.LockedLevels = lockedLevels;
		});
	}

	/// <summary>
	/// Points persistentDataPath at a new temporary folder and returns the path of playerInfo.dat
	/// inside it.
	/// </summary>
	static string SaveFolder()
	{
		Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
		return Path.Combine(Application.persistentDataPath, "playerInfo.dat");
	}

	[Fact]
	public void GameControl_saves_progress_as_json_loads_it_back_and_ignores_a_damaged_file()
	{
		string file = SaveFolder();
		GameControl.levelsCompleted = 1;
		GameControl control = Control(Objects("Level", false), Objects("Lock", true));
		GameControl.levelsCompleted = 3;
		GameControl.Level7Solved = true;
		GameControl.Level7Time = 42;
		GameControl.Level9Stars = 3;
		// Save writes JSON, checked here through the Level7Time entry of 42.
		control.Save();
		Assert.Contains("\"Level7Time\":42", File.ReadAllText(file));

		// The statics are overwritten before Load, so restored values prove they came from the
		// file.
		GameControl.levelsCompleted = 1;
		GameControl.Level7Solved = false;
		GameControl.Level7Time = 60;
		GameControl.Level9Stars = 0;
		control.Load();
		Assert.Equal(3, GameControl.levelsCompleted);
		Assert.True(GameControl.Level7Solved);
		Assert.Equal(42, GameControl.Level7Time);
		Assert.Equal(3, GameControl.Level9Stars);

		// A file that is not valid JSON leaves levelsCompleted at 1.
		File.WriteAllText(file, "not json {");
		GameControl.levelsCompleted = 1;
		control.Load();
		Assert.Equal(1, GameControl.levelsCompleted);
	}

	[Fact]
	public void GameControl_first_instance_loads_unlocks_the_completed_levels_and_becomes_control()
	{
		// control is cleared so the instance built next is the first. With a saved levelsCompleted
		// of 2, it shows the first two levels and hides their locks, and leaves the third level
		// hidden with its lock shown.
		File.WriteAllText(SaveFolder(), "{\"levelsCompleted\":2}");
		GameControl.control = null;
		GameControl.levelsCompleted = 0;
		GameObject[] levels = Objects("Level", false);
		GameObject[] locks = Objects("Lock", true);
		GameControl first = Control(levels, locks);
		Assert.Same(first, GameControl.control);
		Assert.Equal(2, GameControl.levelsCompleted);
		Assert.True(levels[0].activeSelf && levels[1].activeSelf);
		Assert.False(levels[2].activeSelf || locks[0].activeSelf || locks[1].activeSelf);
		Assert.True(locks[2].activeSelf);

		// A second GameControl does not replace the first as control.
		Control(Objects("Level", false), Objects("Lock", true));
		Assert.Same(first, GameControl.control);
	}
}
