/*
 * Covers the keyboard cube controller, the death and reset scripts, the patrolling enemy cubes and
 * a set of smaller props. Each is built in the scene and driven by messages, keys, axes and frame
 * steps. The Animated and Explosion helpers give the death tests cubes with an Explode clip and
 * explosion objects with a Boom sound at scale 3, so the tests can read the played sound and the
 * changed scale afterwards. Static state such as CubeDeathZone.dead, DeathCounter.totalDeaths and
 * the screen size is set by the test that reads it.
 */
using System;
using UnityEngine;
using Xunit;

// Jobs 6 and 11 to 14: the keyboard cube, deaths and resets, enemy cubes, props and the FPS input.
public class PlayTests : SceneTest
{
	[Fact]
	public void CubeCharacterController_steps_ten_units_once_a_clip_ends_stops_at_walls_and_r_reloads()
	{
		// The level is loaded first so the reload caused by r can be checked by name, and the
		// floor made afterwards can be seen to disappear.
		Application.LoadLevel("CubeLevel2");
		GameObject floor = Make("Floor");
		AudioClip step = Sound("D");
		CubeCharacterController cube = Build<CubeCharacterController>("Cube", controller =>
		{
			controller.gameObject.AddComponent<AudioSource>();
			foreach (string clip in new[] { "Move(W)", "Move(A)", "Move(S)", "Move(D)", "Die" })
				Clip(controller.gameObject, clip, 0.5f);
			controller.W = Make("W");
			controller.A = Make("A");
			controller.S = Make("S");
			controller.D = Make("D", false);
			controller.DAudio = step;
			controller.transform.position = new Vector3(0, 5, 0);
		});
		// One frame of d moves the cube straight to x 10, starts Move(D) and plays DAudio. The D
		// marker is shown and W, A and S are hidden, so only the direction just taken stays
		// marked.
		Input.SetKey("d", true);
		Engine.Step(0.02f);
		Near(new Vector3(10, 5, 0), cube.transform.position);
		Assert.True(cube.animation.IsPlaying("Move(D)"));
		Assert.Equal(new[] { step }, cube.audio.played);
		Assert.True(cube.D.activeSelf);
		Assert.False(cube.W.activeSelf || cube.A.activeSelf || cube.S.activeSelf);

		// A second press two frames later is ignored because the 0.5 s Move(D) clip has not ended,
		// so x stays 10.
		Input.SetKey("d", false);
		Engine.Step(0.02f);
		Input.SetKey("d", true);
		Engine.Step(0.02f);
		Near(new Vector3(10, 5, 0), cube.transform.position);

		// The wall is centred at x 20 with scale 10, so it covers x 15 to 25, the cell the next
		// step would enter. Even after the clip ends during the 1 s Run, pressing d leaves the
		// cube at x 10.
		GameObject wall = Make("Wall");
		wall.AddComponent<Collider>();
		wall.transform.position = new Vector3(20, 5, 0);
		wall.transform.localScale = new Vector3(10, 10, 10);
		Input.SetKey("d", false);
		Engine.Run(1);
		Input.SetKey("d", true);
		Engine.Step(0.02f);
		Near(new Vector3(10, 5, 0), cube.transform.position);

		// Within one frame, r starts Die and reloads CubeLevel2, which is why the floor made after
		// the earlier load is gone.
		Input.SetKey("r", true);
		Engine.Step(0.02f);
		Assert.True(cube.animation.IsPlaying("Die"));
		Assert.False(floor.activeInHierarchy);
		Assert.Equal("CubeLevel2", Application.loadedLevelName);
	}

	/// <summary>
	/// Gives an object an Explode clip so a death test can ask whether it is playing.
	/// </summary>
	static GameObject Animated(string name)
	{
		GameObject gameObject = Make(name);
		Clip(gameObject, "Explode");
		return gameObject;
	}

	/// <summary>
	/// Starts at scale 3 so a test can see the script set it to 2. The Boom clip lets the test
	/// check the played sound by name.
	/// </summary>
	static GameObject Explosion(string name)
	{
		GameObject gameObject = Make(name);
		gameObject.AddComponent<AudioSource>().clip = Sound("Boom");
		gameObject.transform.localScale = new Vector3(3, 3, 3);
		return gameObject;
	}

	[Fact]
	public void CubeDeathZone_explodes_both_cubes_for_the_player_alone_then_reloads_a_second_later()
	{
		Application.LoadLevel("CubeLevel4");
		GameObject first = Animated("RollACube");
		GameObject second = Animated("RollACube2");
		GameObject explosion = Explosion("RollACubeAudio");
		GameObject explosion2 = Explosion("RollACube2Audio");
		CubeDeathZone zone = Build<CubeDeathZone>("Zone", trap =>
		{
			trap.RollACube = first;
			trap.RollACube2 = second;
			trap.RollACubeAudio = explosion;
			trap.RollACube2Audio = explosion2;
		});
		// An Enemy entry plays nothing.
		zone.gameObject.SendMessage("OnTriggerEnter", Other("Enemy"));
		Assert.Empty(explosion.audio.played);

		// A Player entry plays Boom, sets the scale to 2, turns the second explosion off and
		// starts both cubes' clips.
		zone.gameObject.SendMessage("OnTriggerEnter", Other("Player"));
		Assert.Equal("Boom", explosion.audio.played[0].name);
		Near(new Vector3(2, 2, 2), explosion.transform.localScale);
		Assert.False(explosion2.activeSelf);
		Assert.True(first.animation.isPlaying && second.animation.isPlaying);
		// The zone and explosion remain for 0.96 s. By 1.02 s the explosion is off, the zone is
		// out of the hierarchy, and CubeLevel4 is loaded again.
		Engine.Run(0.96f);
		Assert.True(zone.gameObject.activeInHierarchy && explosion.activeSelf);
		Engine.Run(0.06f);
		Assert.False(explosion.activeSelf);
		Assert.False(zone.gameObject.activeInHierarchy);
		Assert.Equal("CubeLevel4", Application.loadedLevelName);
	}

	[Fact]
	public void CubeEnemyLevelReset_plays_both_cubes_and_the_sound_then_reloads_a_second_later()
	{
		GameObject first = Animated("RollACube");
		GameObject second = Animated("RollACube2");
		GameObject explosion = Explosion("RollACubeAudio");
		CubeEnemyLevelReset enemy = Build<CubeEnemyLevelReset>("Enemy", reset =>
		{
			reset.RollACube = first;
			reset.RollACube2 = second;
			reset.RollACubeAudio = explosion;
		});
		// The Player entry starts both cubes' clips and plays one sound. The enemy stays until
		// 0.96 s and is out of the hierarchy by 1.02 s.
		enemy.gameObject.SendMessage("OnTriggerEnter", Other("Player"));
		Assert.True(first.animation.isPlaying && second.animation.isPlaying);
		Assert.Single(explosion.audio.played);
		Engine.Run(0.96f);
		Assert.True(enemy.gameObject.activeInHierarchy);
		Engine.Run(0.06f);
		Assert.False(enemy.gameObject.activeInHierarchy);
	}

	[Fact]
	public void CubePlayerLevelReset_puts_blocks_player_and_markers_back_once_a_death_is_flagged()
	{
		GameObject block = Make("Block");
		Clip(block, "Take 001");
		block.AddComponent<AnimationPlayOnExit>();
		GameObject hint = Make("Hint");
		GameObject player = Make("Player");
		GameObject spawn = Make("Spawn");
		spawn.transform.position = new Vector3(0, 5, 0);
		GameObject[] markers = new GameObject[4];
		for (int i = 0; i < 4; i++)
		{
			markers[i] = Make("Marker" + i);
			markers[i].transform.position = new Vector3(i, 0, 0);
		}
		// dead is static, so it is cleared first to keep an earlier test's death from setting off
		// the reset.
		CubeDeathZone.dead = false;
		Build<CubePlayerLevelReset>("Reset", reset =>
		{
			reset.activate = new[] { block };
			reset.deactivate = new[] { hint };
			reset.playerTransform = player;
			reset.targetTransform = spawn;
			reset.setTransformXPlus = markers[0];
			reset.setTransformXMinus = markers[1];
			reset.setTransformZPlus = markers[2];
			reset.setTransformZMinus = markers[3];
			reset.targetTransformXPlus = Make("RecordXPlus");
			reset.targetTransformXMinus = Make("RecordXMinus");
			reset.targetTransformZPlus = Make("RecordZPlus");
			reset.targetTransformZMinus = Make("RecordZMinus");
		});
		// The first frame turns on the block in activate and hides the hint in deactivate.
		Engine.Step(0.02f);
		Assert.True(block.activeSelf);
		Assert.False(hint.activeSelf);

		// The player, markers and block scale are disturbed and the hint is shown again. While
		// dead is false none of this is undone.
		player.transform.position = new Vector3(30, 5, 30);
		foreach (GameObject marker in markers)
			marker.transform.position = new Vector3(50, 0, 50);
		block.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
		hint.SetActive(true);
		Engine.Step(0.02f);
		Assert.True(hint.activeSelf);

		// Once dead is set, one frame restores the block's scale to 1, hides the hint, moves the
		// player to the spawn at (0, 5, 0), returns each marker to (i, 0, 0) from the first frame,
		// and clears dead.
		CubeDeathZone.dead = true;
		Engine.Step(0.02f);
		Assert.True(block.activeSelf);
		Near(new Vector3(1, 1, 1), block.transform.localScale);
		Assert.False(hint.activeSelf);
		Near(new Vector3(0, 5, 0), player.transform.position);
		for (int i = 0; i < 4; i++)
			Near(new Vector3(i, 0, 0), markers[i].transform.position);
		Assert.False(CubeDeathZone.dead);
	}

	[Fact]
	public void LevelReset_pins_the_antagonist_to_its_target_only_for_respawn()
	{
		GameObject antagonist = Make("Antagonist");
		GameObject target = Make("Target");
		target.transform.position = new Vector3(5, 0, 5);
		LevelReset reset = Build<LevelReset>("Reset", level =>
		{
			level.antagonist = antagonist;
			level.targetPosition = target;
		});
		// A Player in the trigger leaves the antagonist at the origin. Only a respawn-tagged
		// object moves it to the target at (5, 0, 5).
		reset.gameObject.SendMessage("OnTriggerStay", Other("Player"));
		Near(Vector3.zero, antagonist.transform.position);
		reset.gameObject.SendMessage("OnTriggerStay", Other("respawn"));
		Near(new Vector3(5, 0, 5), antagonist.transform.position);
	}

	[Fact]
	public void LevelResetCubeGame_hides_the_objects_tagged_disable_and_enable()
	{
		GameObject disable = Make("Disable");
		disable.tag = "disable";
		GameObject enable = Make("Enable");
		enable.tag = "enable";
		GameObject other = Make("Other");
		Build<LevelResetCubeGame>("Reset");
		// One frame hides both the disable-tagged and enable-tagged objects and leaves the
		// untagged one on.
		Engine.Step(0.02f);
		Assert.False(disable.activeSelf || enable.activeSelf);
		Assert.True(other.activeSelf);
	}

	[Fact]
	public void DeathCounter_shows_the_total_as_five_digits_and_each_start_adds_one()
	{
		// The total starts at 0, yet the counter's first frame shows 00001. Later totals are
		// zero-padded to five digits, so 50 shows as 00050 and 12345 is shown unchanged. A
		// LevelStart frame then raises 12345 to 12346.
		DeathCounter.totalDeaths = 0;
		DeathCounter counter = Build<DeathCounter>("Deaths", deaths => deaths.gameObject.AddComponent<GUIText>());
		Engine.Step(0.02f);
		Assert.Equal("00001", counter.guiText.text);
		foreach (var (total, shown) in new[] { (10, "00010"), (50, "00050"), (1500, "01500"), (12345, "12345") })
		{
			DeathCounter.totalDeaths = total;
			Engine.Step(0.02f);
			Assert.Equal(shown, counter.guiText.text);
		}
		Build<LevelStart>("Start");
		Engine.Step(0.02f);
		Assert.Equal(12346, DeathCounter.totalDeaths);
	}

	[Fact]
	public void CubeEnemies_roll_their_patterns_ten_units_a_roll_and_come_back_to_the_start()
	{
		// Each pattern has as many W as S and as many A as D, so it ends where it began. For
		// example, WWWASSSD gives +30 z, -10 x, -30 z, +10 x.
		var patterns = new (Type, string)[] { (typeof(CubeEnemy1), "WASD"), (typeof(CubeEnemy2), "WWWASSSD"),
			(typeof(CubeEnemy3), "WWAASSDD"), (typeof(CubeEnemy4), "AADD"), (typeof(CubeEnemy5), "WWWWSSSS") };
		// At the default speed 1 a roll takes a second, longer than the 0.6 s between rolls.
		foreach (float speed in new[] { 2f, 1f })
		foreach (var (type, pattern) in patterns)
		{
			Engine.Reset();
			// The enemy is made inactive, given its speed through reflection and placed at (0, 5,
			// 0) before it is activated, so these values are in place before the component first
			// runs.
			GameObject enemy = Make(type.Name, false);
			type.GetField("speed").SetValue(enemy.AddComponent(type), speed);
			enemy.transform.position = new Vector3(0, 5, 0);
			enemy.SetActive(true);
			Vector3 expected = enemy.transform.position;
			foreach (char roll in pattern)
			{
				// A roll holds the cube on its rotator and lets it go where it lands.
				for (int frame = 0; frame < 100 && enemy.transform.parent == null; frame++)
					Engine.Step(0.02f);
				for (int frame = 0; frame < 100 && enemy.transform.parent != null; frame++)
					Engine.Step(0.02f);
				expected = expected + (roll == 'W' ? Vector3.forward : roll == 'S' ? -Vector3.forward
					: roll == 'D' ? Vector3.right : -Vector3.right) * 10;
				Near(expected, enemy.transform.position);
			}
			Near(new Vector3(0, 5, 0), expected);
		}
	}

	[Fact]
	public void SpikeTrap_starts_its_clip_one_second_in_and_plays_after_its_offset()
	{
		SpikeTrap trap = Build<SpikeTrap>("Trap", spikes =>
		{
			Clip(spikes.gameObject, "SpikePlatform", 3);
			spikes.timeOffset = 0.5f;
		});
		// After one frame the SpikePlatform clip is set 1 s into its 3 s length but is not
		// playing. It starts within the 0.5 s timeOffset that follows.
		Engine.Step(0.02f);
		Assert.Equal(1, trap.animation["SpikePlatform"].time);
		Assert.False(trap.animation.isPlaying);
		Engine.Run(0.5f);
		Assert.True(trap.animation.isPlaying);
	}

	[Fact]
	public void Sound_props_play_for_their_own_tag_and_on_start()
	{
		AudioClip pass = Sound("pass");
		LaunchRigidBody launched = Build<LaunchRigidBody>("Launched", body =>
		{
			body.gameObject.AddComponent<Rigidbody>();
			body.gameObject.AddComponent<AudioSource>();
			body.pass = pass;
		});
		// A Player entry adds no force. A launcher entry adds (0, 0, -3000) and plays pass once.
		launched.gameObject.SendMessage("OnTriggerEnter", Other("Player"));
		Near(Vector3.zero, launched.rigidbody.GetAccumulatedForce());
		launched.gameObject.SendMessage("OnTriggerEnter", Other("launcher"));
		Near(new Vector3(0, 0, -3000), launched.rigidbody.GetAccumulatedForce());
		Assert.Equal(new[] { pass }, launched.audio.played);

		AudioOnTriggerEnter gate = Build<AudioOnTriggerEnter>("Gate", sound =>
		{
			sound.gameObject.AddComponent<AudioSource>();
			sound.passthrough = pass;
		});
		// The gate ignores an Enemy entry and plays passthrough only for a Player.
		gate.gameObject.SendMessage("OnTriggerEnter", Other("Enemy"));
		Assert.Empty(gate.audio.played);
		gate.gameObject.SendMessage("OnTriggerEnter", Other("Player"));
		Assert.Equal(new[] { pass }, gate.audio.played);

		AudioPlayOnAwake start = Build<AudioPlayOnAwake>("Start", sound =>
		{
			sound.gameObject.AddComponent<AudioSource>();
			sound.levelStart = pass;
		});
		// AudioPlayOnAwake plays levelStart on its first frame.
		Engine.Step(0.02f);
		Assert.Equal(new[] { pass }, start.audio.played);
	}

	[Fact]
	public void Activation_props_switch_their_objects()
	{
		GameObject shown = Make("Shown", false);
		GameObject hidden = Make("Hidden");
		TriggerActivateAndDeactivate gate = Build<TriggerActivateAndDeactivate>("Gate", trigger =>
		{
			trigger.activate = shown;
			trigger.deactivate = hidden;
		});
		// Only a Player leaving switches the pair: an Enemy exit leaves Shown off, while a Player
		// exit shows it and hides Hidden.
		gate.gameObject.SendMessage("OnTriggerExit", Other("Enemy"));
		Assert.False(shown.activeSelf);
		gate.gameObject.SendMessage("OnTriggerExit", Other("Player"));
		Assert.True(shown.activeSelf);
		Assert.False(hidden.activeSelf);

		GameObject[] values = { Make("One", false), Make("Two", false) };
		Build<ActivateByTagTester>("Tester", tester => tester.values = values);
		// One frame turns on every object in values.
		Engine.Step(0.02f);
		Assert.True(values[0].activeSelf && values[1].activeSelf);
	}

	[Fact]
	public void Look_props_lock_rotation_fade_the_tower_and_filter_trilinear()
	{
		LockRotation locked = Build<LockRotation>("Locked", rotation =>
		{
			rotation.rotatey = 90;
			rotation.transform.rotation = Quaternion.Euler(30, 0, 45);
		});
		// Whatever tilt is set, each frame resets the rotation to (0, rotatey, 0). The check is
		// made twice to show it holds from frame to frame.
		Engine.Step(0.02f);
		Near(new Vector3(0, 90, 0), locked.transform.eulerAngles);
		locked.transform.rotation = Quaternion.Euler(10, 20, 30);
		Engine.Step(0.02f);
		Near(new Vector3(0, 90, 0), locked.transform.eulerAngles);

		// The fade finds the tower by the name LightningTower1. After one frame the material's
		// alpha is 0 while red stays 1.
		Make("LightningTower1").AddComponent<Renderer>();
		Build<LightningFade>("Fade");
		Engine.Step(0.02f);
		Material tower = GameObject.Find("LightningTower1").renderer.material;
		Assert.Equal(0, tower.color.a);
		Assert.Equal(1, tower.color.r);

		Texture texture = new Texture();
		Build<TrilinearFiltering>("Filtered", filtered =>
			filtered.gameObject.AddComponent<Renderer>().material.mainTexture = texture);
		Engine.Step(0.02f);
		Assert.Equal(FilterMode.Trilinear, texture.filterMode);
	}

	[Fact]
	public void GUIBorder_fits_a_copy_of_its_texture_around_the_camera_viewport()
	{
		// The camera rect (0.5, 0.25, 0.5, 0.5) on an 800 by 600 screen is 400 by 300 pixels. The
		// fitted inset is expected 20 wider and 8 taller, at 420 by 308, and the copy sits at the
		// viewport corner (0.5, 0.25).
		Screen.width = 800;
		Screen.height = 600;
		GUITexture border = Make("Border").AddComponent<GUITexture>();
		GUIBorder camera = Build<GUIBorder>("Camera", view =>
		{
			view.gameObject.AddComponent<Camera>().rect = new Rect(0.5f, 0.25f, 0.5f, 0.5f);
			view.myGUITexture = border;
		});
		Engine.Step(0.02f);
		// The copy is found by its clone name and parented to the camera. The source texture's
		// inset width stays 0, so only the copy is changed.
		GameObject copy = GameObject.Find("Border(Clone)");
		Assert.Same(camera.transform, copy.transform.parent);
		GUITexture fitted = copy.GetComponent<GUITexture>();
		Assert.Equal(420, fitted.pixelInset.width);
		Assert.Equal(308, fitted.pixelInset.height);
		Near(new Vector3(0.5f, 0.25f, 0), copy.transform.position);
		Assert.Equal(0, border.pixelInset.width);
	}

	[Fact]
	public void FPSInputController_gives_the_motor_the_turned_input_and_jump()
	{
		FPSInputController player = Build<FPSInputController>("Player");
		CharacterMotor motor = player.GetComponent<CharacterMotor>();
		// Both axes at 1 give (1, 0, 1), scaled to about (0.707, 0, 0.707). With no jump held,
		// inputJump stays false.
		Input.SetAxis("Horizontal", 1);
		Input.SetAxis("Vertical", 1);
		Engine.Step(0.02f);
		Near(new Vector3(0.707f, 0, 0.707f), motor.inputMoveDirection);
		Assert.False(motor.inputJump);

		// Turning the player 90 degrees about y rotates the same input to (0.707, 0, -0.707), and
		// the held Jump reaches the motor.
		player.transform.rotation = Quaternion.Euler(0, 90, 0);
		Input.SetKey("Jump", true);
		Engine.Step(0.02f);
		Near(new Vector3(0.707f, 0, -0.707f), motor.inputMoveDirection);
		Assert.True(motor.inputJump);

		// Zero axes give a zero move direction.
		Input.SetAxis("Horizontal", 0);
		Input.SetAxis("Vertical", 0);
		Engine.Step(0.02f);
		Near(Vector3.zero, motor.inputMoveDirection);
	}
}
