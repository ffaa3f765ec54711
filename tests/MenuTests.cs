/*
 * Exercises the menu scripts by sending mouse messages and stepping frames, then checks the played
 * sounds, camera clips, active flags, loaded level name and the quitting event. The button tests
 * go through hover, click and, where set, quit, in that order. The paging test reuses the same
 * page objects across three controllers, so each one's result becomes the next one's starting
 * state. The scene-flow tests check that a level loads only after its input or delay.
 */
using UnityEngine;
using Xunit;

// Jobs 1 to 5: menu buttons, level select paging and the scene flow.
public class MenuTests : SceneTest
{
	[Fact]
	public void Menu_buttons_sound_on_hover_and_rotate_the_camera_or_quit_on_click()
	{
		// quit flips when Application.quitting fires, so the test can see a quit without the run
		// ending.
		bool quit = false;
		Application.quitting += () => quit = true;
		GameObject camera = Make("Camera");
		Clip(camera, "MainCameraRotation");
		Clip(camera, "MainCameraRotation2");
		AudioClip hover = Sound("hover");
		AudioClip beep = Sound("beep");
		AboutMenuButton about = Build<AboutMenuButton>("About", button =>
		{
			button.Camera = camera;
			button.soundhover = hover;
			button.beep = beep;
		});
		// Hover plays only the hover clip. The click adds beep after it and starts
		// MainCameraRotation on the shared camera.
		about.gameObject.SendMessage("OnMouseEnter");
		Assert.Equal(new[] { hover }, about.audio.played);
		about.gameObject.SendMessage("OnMouseUp");
		Assert.Equal(new[] { hover, beep }, about.audio.played);
		Assert.True(camera.animation.IsPlaying("MainCameraRotation"));

		MainMenuBackButton back = Build<MainMenuBackButton>("Back", button =>
		{
			button.gameObject.AddComponent<AudioSource>();
			button.Camera = camera;
			button.soundhover = hover;
		});
		back.gameObject.SendMessage("OnMouseEnter");
		Assert.Equal(new[] { hover }, back.audio.played);
		// The back button starts the second rotation clip on the same camera and does not quit
		// while QuitButton is false.
		back.gameObject.SendMessage("OnMouseUp");
		Assert.True(camera.animation.IsPlaying("MainCameraRotation2"));
		Assert.False(quit);

		// After 1.1 s, with QuitButton set on both buttons, each click raises quitting. quit is
		// reset between the two clicks so the second assert proves the back button quits on its
		// own. By then no camera clip is still playing.
		Engine.Run(1.1f);
		about.QuitButton = back.QuitButton = true;
		about.gameObject.SendMessage("OnMouseUp");
		Assert.True(quit);
		quit = false;
		back.gameObject.SendMessage("OnMouseUp");
		Assert.True(quit);
		Assert.False(camera.animation.isPlaying);
	}

	[Fact]
	public void LevelSelectButtons_swap_on_hover_and_act_on_click_by_their_flags()
	{
		GameObject active = Make("Active", false);
		GameObject idle = Make("Idle");
		GameObject settings = Make("Settings", false);
		GameObject loading = Make("Loading", false);
		AudioClip lockedAudio = Sound("locked");
		LevelSelectButtons button = Build<LevelSelectButtons>("Button", select =>
		{
			select.gameObject.AddComponent<AudioSource>();
			select.Active = active;
			select.idle = idle;
			select.SettingsMenu = settings;
			select.loadingScreen = loading;
			select.lockedAudio = lockedAudio;
			select.levelToLoad = "CubeLevel5";
		});
		// Hover shows Active and hides idle, and leaving swaps them back.
		button.gameObject.SendMessage("OnMouseOver");
		Assert.True(active.activeSelf);
		Assert.False(idle.activeSelf);
		button.gameObject.SendMessage("OnMouseExit");
		Assert.False(active.activeSelf);
		Assert.True(idle.activeSelf);

		// When locked with SettingsButton set, a click plays lockedAudio and opens the settings
		// menu. Once unlocked with no flag set, a click plays nothing more, so the list still
		// holds a single entry.
		button.Lock();
		button.SettingsButton = true;
		button.gameObject.SendMessage("OnMouseUp");
		Assert.Equal(new[] { lockedAudio }, button.audio.played);
		Assert.True(settings.activeSelf);
		button.unlock();
		button.SettingsButton = false;
		button.gameObject.SendMessage("OnMouseUp");
		Assert.Single(button.audio.played);

		// The level flag delays the load. At 0.22 s nothing has loaded and the loading screen is
		// hidden; by 0.26 s the screen is shown and CubeLevel5 is loaded.
		button.LevelSelectButton = true;
		button.gameObject.SendMessage("OnMouseUp");
		Engine.Run(0.22f);
		Assert.False(loading.activeSelf);
		Assert.Equal("", Application.loadedLevelName);
		Engine.Run(0.04f);
		Assert.True(loading.activeSelf);
		Assert.Equal("CubeLevel5", Application.loadedLevelName);

		LevelSelectButtons play = Build<LevelSelectButtons>("Play", select =>
		{
			select.PlayButton = true;
			select.levelToLoad = "CubeLevel6";
		});
		// PlayButton uses the same delay: CubeLevel5 is still the loaded level at 0.22 s, and
		// CubeLevel6 is loaded by 0.26 s.
		play.gameObject.SendMessage("OnMouseUp");
		Engine.Run(0.22f);
		Assert.Equal("CubeLevel5", Application.loadedLevelName);
		Engine.Run(0.04f);
		Assert.Equal("CubeLevel6", Application.loadedLevelName);

		bool quit = false;
		Application.quitting += () => quit = true;
		// QuitButton raises quitting at once on click, with no time run.
		Build<LevelSelectButtons>("Quit", select => select.QuitButton = true).gameObject.SendMessage("OnMouseUp");
		Assert.True(quit);
	}

	[Fact]
	public void Paging_shows_the_chosen_page_with_its_levels_and_hides_the_rest()
	{
		GameObject page = Make("Page", false);
		GameObject level = Make("Level", false);
		level.transform.parent = page.transform;
		GameObject other = Make("Other");
		GameObject otherLevel = Make("OtherLevel");
		otherLevel.transform.parent = other.transform;
		GameObject levels = Make("Levels");
		// Forward shows Active and hides Inactive and InactiveLevels. activeSelf is also read on
		// the child objects, so the script must switch each child itself, not just its parent.
		Build<LevelSelectForwardPageButton>("Forward", forward =>
		{
			forward.Active = page;
			forward.Inactive = other;
			forward.InactiveLevels = levels;
		}).gameObject.SendMessage("OnMouseUp");
		Assert.True(page.activeSelf && level.activeSelf);
		Assert.False(other.activeSelf || otherLevel.activeSelf || levels.activeSelf);

		// Backward reverses the same pair of pages, so the pages Forward showed are hidden again
		// along with their child.
		Build<LevelSelectBackwardPageButton>("Backward", backward =>
		{
			backward.Active = other;
			backward.Inactive = page;
			backward.InactiveLevels = levels;
		}).gameObject.SendMessage("OnMouseUp");
		Assert.True(other.activeSelf && otherLevel.activeSelf);
		Assert.False(page.activeSelf || level.activeSelf);

		// The arrow controller turns nextPage on and currentPage off, swapping the pages back once
		// more.
		Build<LevelsArrowController>("Arrow", arrow =>
		{
			arrow.nextPage = page;
			arrow.currentPage = other;
		}).gameObject.SendMessage("OnMouseUp");
		Assert.True(page.activeSelf);
		Assert.False(other.activeSelf);

		LevelSelectButton button = Build<LevelSelectButton>("LevelButton", select =>
		{
			Clip(select.gameObject, "Expand");
			Clip(select.gameObject, "Collapse");
		});
		// Expand plays on hover, and Collapse plays on exit after 0.2 s.
		button.gameObject.SendMessage("OnMouseEnter");
		Assert.True(button.animation.IsPlaying("Expand"));
		Engine.Run(0.2f);
		button.gameObject.SendMessage("OnMouseExit");
		Assert.True(button.animation.IsPlaying("Collapse"));
		// The hover cut short rewinds, so the next one plays its whole length.
		button.gameObject.SendMessage("OnMouseEnter");
		Engine.Run(0.9f);
		Assert.True(button.animation.IsPlaying("Expand"));
	}

	[Fact]
	public void Scene_flow_scripts_load_their_levels_and_play_their_sounds()
	{
		// The first frame, with no input, loads nothing. A frame with the left mouse button down
		// loads MainMenu. The button is released afterwards so later steps in this test see no
		// held input.
		Build<AnyKeySkip>("Skip", skip => skip.levelToLoad = "MainMenu");
		Engine.Step(0.02f);
		Assert.Equal("", Application.loadedLevelName);
		Input.SetKey("mouse 0", true);
		Engine.Step(0.02f);
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Input.SetKey("mouse 0", false);

		AudioClip hover = Sound("hover");
		AudioClip beep = Sound("beep");
		LoadLevel load = Build<LoadLevel>("Load", loader =>
		{
			loader.gameObject.AddComponent<AudioSource>();
			loader.soundhover = hover;
			loader.beep = beep;
			loader.levelToLoad = "LevelSelect";
		});
		// One frame after it is built, with no input, the loader has played hover then beep and
		// switched to LevelSelect.
		Engine.Step(0.02f);
		Assert.Equal(new[] { hover, beep }, load.audio.played);
		Assert.Equal("LevelSelect", Application.loadedLevelName);

		// With levelName set to CubeLevel1, the scene loaded is loadingScreen.
		Build<LoadingScreenOld>("Old", old => old.levelName = "CubeLevel1");
		Engine.Step(0.02f);
		Assert.Equal("loadingScreen", Application.loadedLevelName);

		GameObject camera = Make("Camera");
		Clip(camera, "MainCameraAudioBuild");
		Build<MainCameraAudioBuild>("Build", build => build.Camera = camera);
		// MainCameraAudioBuild starts its clip on the given camera on the first frame.
		Engine.Step(0.02f);
		Assert.True(camera.animation.IsPlaying("MainCameraAudioBuild"));
	}

	[Fact]
	public void Music_outlives_a_load_and_LateEnable_shows_its_object_after_two_seconds_without_music()
	{
		DontDestroyOnLoad music = Build<DontDestroyOnLoad>("GameMusic");
		GameObject track = Make("Track");
		track.transform.parent = music.transform;
		GameObject other = Make("Other");
		// Only the DontDestroyOnLoad object and its child survive the load; an ordinary object
		// made beside them is gone.
		Application.LoadLevel("CubeLevel1");
		Assert.True(music.gameObject.activeInHierarchy && track.activeInHierarchy);
		Assert.False(other.activeInHierarchy);

		GameObject tutorial = Make("Tutorial", false);
		Build<LateEnable>("Late", late => late.activeObject = tutorial);
		// With GameMusic still in the scene, LateEnable does not show the tutorial within 3 s.
		Engine.Run(3);
		Assert.False(tutorial.activeSelf);

		// After Engine.Reset no GameMusic is built again, and the tutorial appears between 1.96 s
		// and 2.06 s.
		Engine.Reset();
		tutorial = Make("Tutorial", false);
		Build<LateEnable>("Late", late => late.activeObject = tutorial);
		Engine.Run(1.96f);
		Assert.False(tutorial.activeSelf);
		Engine.Run(0.1f);
		Assert.True(tutorial.activeSelf);
	}
}
