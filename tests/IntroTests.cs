/*
 * Checks the intro, menu and settings scripts over frames: typed title text with a blinking []
 * cursor, level loads after set frame counts or times, the loading message, a story camera's path
 * and timed talking animation, the screen sleep timeout, audio played on start, and sliders and
 * volume taken from stored prefs.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class IntroTests : Scene {
	[Fact]
	public void TypesThePresentsLineWithBlinkingCursorThenLoadsLevel2() {
		// The scene may load the logo before its Text object.
		Add<WAIT_5_THEN_LOAD_GAME_MENU>("logo");
		var text = Label("Text");
		// Forty frames type four letters with the cursor on; at frame 79 the full line shows the
		// cursor off as two spaces, and at frame 80 it is on again.
		Frames(40);
		Assert.Equal("IN_D[]", Shown(text));
		Frames(39);
		Assert.Equal("IN_DEEP SOFTWARE PRESENTS...  ", Shown(text));
		Frames(1);
		Assert.Equal("IN_DEEP SOFTWARE PRESENTS...[]", Shown(text));
		// Level 2 loads on frame 334, one frame after 333.
		Frames(253);
		Assert.Equal(-1, Application.loadedLevel);
		Frames(1);
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void SlowLogoShowsNoCursorBefore2580ThenTypesInDeep() {
		// The scene may load the logo before its Text object.
		Add<TORTEZO_START_UP>("logo");
		var text = Label("Text");
		// Through frame 1289 the text stays empty; frame 1290 writes two spaces with the cursor
		// off, and 91 frames later IN_DEEP is typed with the cursor on.
		Frames(1289);
		Assert.Equal("", Shown(text));
		Frames(1);
		Assert.Equal("  ", Shown(text));
		Frames(91);
		Assert.Equal("IN_DEEP[]", Shown(text));
	}

	[Fact]
	public void ShowsTheLoadingTextOnStart() {
		var text = Label();
		Add<start_game_loading>().loading_t_38_bold_yel = text;
		Frames(1);
		Assert.Equal("LOADING.. PLEASE WAIT......", Shown(text));
	}

	[Fact]
	public void EachLevelButtonShowsLoadingAndLoadsItsLevel() {
		var text = Label();
		var buttons = Add<button_level>();
		buttons.loading_t_38_bold_yel = text;
		for (int n = 1; n <= 17; n++) {
			// Clearing the text before each call makes each assert see that call's own write.
			text.GetComponent<Text>().text = "";
			typeof(button_level).GetMethod("L" + n).Invoke(buttons, null);
			Assert.Equal("LOADING.. PLEASE WAIT......", Shown(text));
			Assert.Equal("l" + n + "_optimise", Application.loadedLevelName);
		}
	}

	[Fact]
	public void StoryCameraTalksFrom16sAndLoadsLevel4After30s() {
		var text = Label();
		var story = Add<story_rocket_War_camera_motion>("camera");
		story.loading_t_38_bold_yel = text;
		story.general_talking = Add<Animator>("general");
		// Five seconds in, the camera is at y 8.5 and z 61; the animator has no state at 15.9 s
		// and talks at 16.1 s; at 29.9 s no level has loaded, and at 30.0 s the loading text and
		// level 4 appear.
		Frames(50, 0.1f);
		Assert.Equal(61, story.transform.position.z, 2);
		Assert.Equal(8.5f, story.transform.position.y, 2);
		Frames(109, 0.1f);
		Assert.Null(story.general_talking.state);
		Frames(2, 0.1f);
		Assert.Equal("talking", story.general_talking.state);
		Frames(138, 0.1f);
		// The yaw, about -66 degrees after the turn at 7.8 to 10 s, eases toward 182.
		var yaw = story.transform.eulerAngles.y;
		Assert.InRange(yaw, 185, 192);
		Near(Quaternion.Euler(0, yaw, 0), story.transform.rotation);
		Assert.Equal(-1, Application.loadedLevel);
		Frames(1, 0.1f);
		Assert.Equal("LOADING.. PLEASE WAIT......", Shown(text));
		Assert.Equal(4, Application.loadedLevel);
	}

	[Fact]
	public void KeepsTheScreenAwake() {
		// Starting from 0 means the -1 seen afterwards is written by the script.
		Screen.sleepTimeout = 0;
		Add<sceeenalwayson>();
		Frames(1);
		Assert.Equal(-1, Screen.sleepTimeout);
	}

	[Fact]
	public void PlaysItsAudioSourceOnStart() {
		var sound = Add<AudioSource>();
		sound.gameObject.AddComponent<soundplay>();
		Frames(1);
		Assert.True(sound.isPlaying);
	}

	[Fact]
	public void VolumeSliderTakesTheSavedVolume() {
		PlayerPrefs.SetFloat("game_volume", 70);
		var settings = Add<settings_start>();
		settings.mySlider = Add<Slider>();
		Frames(1);
		Assert.Equal(70, settings.mySlider.value);
	}

	[Fact]
	public void SkillSliderTakesTheSavedSkillLevel() {
		PlayerPrefs.SetFloat("skill_level", 3);
		var settings = Add<settings_skill_level>();
		settings.skill_settings = Add<Slider>();
		Frames(1);
		Assert.Equal(3, settings.skill_settings.value);
	}

	[Fact]
	public void ShowsTheSliderAsPercentAndSetsTheVolume() {
		var settings = Add<settings_setup_Script>();
		settings.mySlider = Add<Slider>();
		settings.textsettingsvolume = Label();
		settings.soundvolume = Add<AudioSource>().gameObject;
		// A slider value of 40 shows as 40% and sets the source volume to 0.4, the value over 100.
		settings.mySlider.value = 40;
		Frames(1);
		Assert.Equal("40%", Shown(settings.textsettingsvolume));
		Assert.Equal(0.4f, settings.soundvolume.audio.volume, 4);
	}
}
