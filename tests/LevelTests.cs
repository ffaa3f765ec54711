/*
 * Drives the rolling-cube controllers, their wall triggers, the floor blocks that count down and
 * drop, and the countdown clock through simulated frames, then checks positions, flags and text.
 * Each test builds its objects through the shared scene helpers, sends trigger and mouse messages
 * by name, and moves time on with Engine.Step for one frame or Engine.Run for a span. Several
 * tests read and write static state, such as the block flags on RollACube,
 * NumberCounter.BlocksLeft and CountDownClock.CompleteTime, so each test sets the values it
 * depends on before it checks them.
 */
using System;
using UnityEngine;
using Xunit;

// Jobs 7 to 10: the rolling cubes, the floor blocks and the clock they end.
public class LevelTests : SceneTest
{
	/// <summary>
	/// Makes the player cube tagged Player at height 5, then runs the caller's setup so a test only
	/// sets what differs, such as speed. The tag and position are set before setup runs, so setup
	/// can override either.
	/// </summary>
	static T Cube<T>(Action<T> setup) where T : MonoBehaviour
	{
		return Build<T>("Player", cube =>
		{
			cube.tag = "Player";
			cube.transform.position = new Vector3(0, 5, 0);
			setup(cube);
		});
	}

	[Fact]
	public void RollACube_rolls_ten_units_a_roll_with_keys_and_arrows_until_a_wall_stays_beside_it()
	{
		// At speed 2 the checks assume each ten-unit roll ends within the one-second Run that
		// follows its input.
		RollACube cube = Cube<RollACube>(cube => cube.speed = 2);
		WBlock walls = cube.gameObject.AddComponent<WBlock>();
		UpArrowScript up = Build<UpArrowScript>("Up", arrow => arrow.RollACube = cube);
		LeftArrow left = Build<LeftArrow>("Left", arrow => arrow.RollACube = cube);
		DownArrow down = Build<DownArrow>("Down", arrow => arrow.RollACube = cube);

		// One frame with w held is enough to start a roll. The key is released long before the
		// roll ends, and the cube still ends 10 units along +z.
		Input.SetKey("w", true);
		Engine.Step(0.02f);
		Input.SetKey("w", false);
		Engine.Run(1);
		Near(new Vector3(0, 5, 10), cube.transform.position);

		// Held arrows send a drag every frame, but a roll runs to its end before the next.
		for (int frame = 0; frame < 20; frame++)
		{
			up.gameObject.SendMessage("OnMouseDrag");
			Engine.Step(0.02f);
		}
		Engine.Run(1);
		Near(new Vector3(0, 5, 20), cube.transform.position);

		// While BlockZ+ stays, a held w must leave the cube at z 20. After the exit, the key held
		// over the next half second must give exactly one roll, from z 20 to z 30.
		walls.gameObject.SendMessage("OnTriggerStay", Other("BlockZ+"));
		Input.SetKey("w", true);
		Engine.Run(1);
		Near(new Vector3(0, 5, 20), cube.transform.position);
		walls.gameObject.SendMessage("OnTriggerExit", Other("BlockZ+"));
		Engine.Run(0.5f);
		Input.SetKey("w", false);
		Engine.Run(1);
		Near(new Vector3(0, 5, 30), cube.transform.position);

		// Left then down from (0, 5, 30) gives (-10, 5, 30) and then (-10, 5, 20). The following d
		// roll brings x back to 0.
		left.gameObject.SendMessage("OnMouseDrag");
		Engine.Run(1);
		down.gameObject.SendMessage("OnMouseDrag");
		Engine.Run(1);
		Near(new Vector3(-10, 5, 20), cube.transform.position);
		Input.SetKey("d", true);
		Engine.Step(0.02f);
		Input.SetKey("d", false);
		Engine.Run(1);
		Near(new Vector3(0, 5, 20), cube.transform.position);
	}

	[Fact]
	public void Each_wall_blocks_only_its_own_side()
	{
		RollACube cube = Cube<RollACube>(cube => cube.speed = 2);
		WBlock walls = cube.gameObject.AddComponent<WBlock>();
		walls.gameObject.SendMessage("OnTriggerStay", Other("BlockX+"));
		walls.gameObject.SendMessage("OnTriggerStay", Other("BlockX-"));
		walls.gameObject.SendMessage("OnTriggerStay", Other("BlockZ-"));
		Assert.True(RollACube.Dblock && RollACube.Ablock && RollACube.Sblock);

		// D, A and S are all blocked, so after a second the cube has not moved. The unblocked W
		// roll then moves it to z 10.
		cube.Dpressed();
		cube.Apressed();
		cube.Spressed();
		Engine.Run(1);
		Near(new Vector3(0, 5, 0), cube.transform.position);
		cube.Wpressed();
		Engine.Run(1);
		Near(new Vector3(0, 5, 10), cube.transform.position);

		walls.gameObject.SendMessage("OnTriggerExit", Other("BlockX-"));
		Assert.False(RollACube.Ablock);
		Assert.True(RollACube.Dblock && RollACube.Sblock);

		// A load removes the walls without an exit; the new attempt's cube still rolls.
		walls.gameObject.SendMessage("OnTriggerStay", Other("BlockZ+"));
		Application.LoadLevel(Application.loadedLevel);
		// Reassigning cube points the rest of the test at the new attempt's instance, built the
		// same way as the first.
		cube = Cube<RollACube>(fresh => fresh.speed = 2);
		cube.Wpressed();
		Engine.Run(1);
		Near(new Vector3(0, 5, 10), cube.transform.position);
	}

	[Fact]
	public void RollACube2_rolls_with_its_own_arrows_and_only_its_own_walls_block_it()
	{
		RollACube2 cube = Cube<RollACube2>(cube => cube.speed = 2);
		// A plain RollACube is built beside the second cube. It was not placed by Cube, so the
		// test expects it to start at the origin and end at (0, 0, 10).
		RollACube first = Build<RollACube>("First", other => other.speed = 2);
		WBlock2 walls = cube.gameObject.AddComponent<WBlock2>();
		UpArrowScript1 up = Build<UpArrowScript1>("Up", arrow => arrow.RollACube2 = cube);
		LeftArrow1 left = Build<LeftArrow1>("Left", arrow => arrow.RollACube2 = cube);
		DownArrow1 down = Build<DownArrow1>("Down", arrow => arrow.RollACube2 = cube);

		// WBlock2 responds to BlockZ+2. The BlockZ+ message sent to the same object must leave
		// RollACube.Wblock clear.
		walls.gameObject.SendMessage("OnTriggerStay", Other("BlockZ+2"));
		walls.gameObject.SendMessage("OnTriggerStay", Other("BlockZ+"));
		Assert.True(RollACube2.Wblock);
		Assert.False(RollACube.Wblock);
		// With RollACube2.Wblock set, the arrow drag leaves this cube where it is, while
		// first.Wpressed still rolls the other cube.
		up.gameObject.SendMessage("OnMouseDrag");
		first.Wpressed();
		Engine.Run(1);
		Near(new Vector3(0, 5, 0), cube.transform.position);
		Near(new Vector3(0, 0, 10), first.transform.position);

		// Once BlockZ+2 exits, up, left and down give (0, 5, 10), then (-10, 5, 10), then (-10, 5,
		// 0).
		walls.gameObject.SendMessage("OnTriggerExit", Other("BlockZ+2"));
		up.gameObject.SendMessage("OnMouseDrag");
		Engine.Run(1);
		left.gameObject.SendMessage("OnMouseDrag");
		Engine.Run(1);
		Near(new Vector3(-10, 5, 10), cube.transform.position);
		down.gameObject.SendMessage("OnMouseDrag");
		Engine.Run(1);
		Near(new Vector3(-10, 5, 0), cube.transform.position);
	}

	[Fact]
	public void Blocks_count_down_on_entry_drop_after_the_player_leaves_and_reset_when_enabled()
	{
		// One frame after the counter is built, the static BlocksLeft reads the configured 3.
		Build<NumberCounter>("Counter", counter => counter.blocks = 3);
		Engine.Step(0.02f);
		Assert.Equal(3, NumberCounter.BlocksLeft);

		GameObject block = Make("Block");
		AnimationState drop = Clip(block, "Take 001", 0.83f);
		block.AddComponent<AnimationPlayOnExit>();
		// The Enemy entry changes nothing. The Player entry lowers the count from 3 to 2 only
		// after 0.06 s and before 0.12 s have passed.
		block.SendMessage("OnTriggerEnter", Other("Enemy"));
		block.SendMessage("OnTriggerEnter", Other("Player"));
		Engine.Run(0.06f);
		Assert.Equal(3, NumberCounter.BlocksLeft);
		Engine.Run(0.06f);
		Assert.Equal(2, NumberCounter.BlocksLeft);

		// The exit starts Take 001 on the next frame. The block is still active 0.80 s in and
		// inactive by 0.84 s, just past the 0.83 s clip length.
		block.SendMessage("OnTriggerExit", Other("Player"));
		Engine.Step(0.02f);
		Assert.True(block.animation.IsPlaying("Take 001"));
		Engine.Run(0.78f);
		Assert.True(block.activeSelf);
		Engine.Run(0.04f);
		Assert.False(block.activeSelf);

		// The scale and clip time are changed while the block is off, so the checks prove that
		// enabling it restores unit scale and rewinds the clip to 0.
		block.transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);
		drop.time = 0.5f;
		block.SetActive(true);
		Near(new Vector3(1, 1, 1), block.transform.localScale);
		Assert.Equal(0, drop.time);
	}

	[Fact]
	public void AnimationPlayOnEnter_plays_at_one_second_shows_its_panels_at_two_and_hides_at_three()
	{
		GameObject target = Make("Target", false);
		GameObject panel = Make("DeathPanel", false);
		AnimationPlayOnEnter block = Build<AnimationPlayOnEnter>("Block", script =>
		{
			Clip(script.gameObject, "Fall", 0.5f);
			script.target = target;
			script.DeathPanel = panel;
		});
		// Fall is not playing at 0.96 s but is by 1.02 s. At about 2 s the target and panel are
		// shown while the block stays, and at about 3 s the block itself is off.
		block.gameObject.SendMessage("OnTriggerEnter", Other("Player"));
		Engine.Run(0.96f);
		Assert.False(block.animation.isPlaying);
		Engine.Run(0.06f);
		Assert.True(block.animation.isPlaying);
		Engine.Run(1);
		Assert.True(target.activeSelf && panel.activeSelf);
		Assert.True(block.gameObject.activeSelf);
		Engine.Run(1);
		Assert.False(block.gameObject.activeSelf);
	}

	/// <summary>
	/// Adds the GUIText the clock writes to, then sets the start time. Callers check the text
	/// straight after building, before any frame runs.
	/// </summary>
	static CountDownClock Clock(int minutes, int seconds)
	{
		return Build<CountDownClock>("Clock", clock =>
		{
			clock.gameObject.AddComponent<GUIText>();
			clock.minutes = minutes;
			clock.seconds = seconds;
		});
	}

	[Fact]
	public void CountDownClock_ticks_each_second_and_stops_when_no_block_is_left()
	{
		// BlocksLeft is set above zero first so the clock keeps ticking. From 1:05, one second
		// gives 01:04 and a CompleteTime of 1.
		NumberCounter.BlocksLeft = 4;
		CountDownClock clock = Clock(1, 5);
		Assert.Equal("Time: 01:05", clock.guiText.text);
		Engine.Run(1);
		Assert.Equal("Time: 01:04", clock.guiText.text);
		Assert.Equal(1, CountDownClock.CompleteTime);

		Engine.Run(1);
		// With the count at zero during the third second, CompleteTime stops at 3. Both the stored
		// first time and the shown text freeze at 01:02 for three further seconds.
		NumberCounter.BlocksLeft = 0;
		Engine.Run(1);
		Assert.Equal(3, CountDownClock.CompleteTime);
		Assert.Equal("Time: 01:02", CountDownClock.cubeLevel1FirstTime);
		Engine.Run(3);
		Assert.Equal(3, CountDownClock.CompleteTime);
		Assert.Equal("Time: 01:02", clock.guiText.text);

		// FinishTimer puts its own timeText before the stored time, giving "Finished " + "Time:
		// 01:02".
		FinishTimer finish = Build<FinishTimer>("Finish", timer =>
		{
			timer.gameObject.AddComponent<GUIText>();
			timer.timeText = "Finished ";
		});
		Engine.Step(0.02f);
		Assert.Equal("Finished Time: 01:02", finish.guiText.text);
	}

	[Fact]
	public void CountDownClock_carries_a_minute_and_reloads_the_tick_after_zero()
	{
		// From 1:00 the first tick borrows a minute, giving 00:59. Fifty-nine more seconds reach
		// 00:00 with the floor still present. The next tick reloads CubeLevel3, which removes the
		// floor and leaves no TimerCounterDontDestroyRedo object.
		NumberCounter.BlocksLeft = 4;
		Application.LoadLevel("CubeLevel3");
		GameObject floor = Make("Floor");
		CountDownClock clock = Clock(1, 0);
		Engine.Run(1);
		Assert.Equal("Time: 00:59", clock.guiText.text);
		Engine.Run(59);
		Assert.Equal("Time: 00:00", clock.guiText.text);
		Assert.True(floor.activeInHierarchy);
		Engine.Run(1);
		Assert.False(floor.activeInHierarchy);
		Assert.Null(GameObject.Find("TimerCounterDontDestroyRedo"));
		Assert.Equal("CubeLevel3", Application.loadedLevelName);
	}
}
