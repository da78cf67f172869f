/*
 * Drives the input scripts with mouse positions, touches, keys and axes, then checks gun objects
 * and clips, ammo text, pad buttons enlarged to 1.2 under the pointer, the analog stick and its
 * bonus buttons, walk clips, movement and jumps that start after three seconds, firing, tire
 * rotation, a camera rig and a gliding camera. Scripts that read the pad see a press as a button
 * scale of 1.2, so some tests press by setting that scale directly.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ControlTests : Scene {
	/// <summary>
	/// Each public field ending in _left or _right is cast to GameObject and switched off, so the
	/// asserts see only what the script turns on; main_gun gets the AudioSource the clip plays on.
	/// </summary>
	static choose_gun Guns() {
		var gun = Fill(Add<choose_gun>());
		gun.main_gun.AddComponent<AudioSource>();
		gun.ScorpionVZSound = new AudioClip();
		gun.m4a1Sound = new AudioClip();
		foreach (var field in typeof(choose_gun).GetFields().Where(f => f.Name.EndsWith("_left") || f.Name.EndsWith("_right")))
			((GameObject)field.GetValue(gun)).active = false;
		return gun;
	}

	[Fact]
	public void ShowsTheStoredGunPlaysItsClipOnceAndSizesTheFlashes() {
		var gun = Guns();
		gun.ScorpionVZflashsize = 2.5f;
		// No gunmode is stored, so GetInt gives 0 and ScorpionVZ shows; flash size 2.5 goes to the
		// left flash's z while the right flash's x stays 1.
		Frames(1);
		Assert.True(gun.ScorpionVZ_left.active && gun.ScorpionVZ_right.active);
		Assert.False(gun.ak47_left.active || gun.m4a1_right.active || gun.Cal50barrel_left.active);
		Assert.Same(gun.ScorpionVZSound, gun.main_gun.audio.clip);
		Assert.True(gun.main_gun.audio.isPlaying);
		Assert.Equal(2.5f, gun.muzzleFlashLeft.transform.localScale.z);
		Assert.Equal(1, gun.muzzleFlashRight.transform.localScale.x);
		// A stopped clip stays silent while the gun is unchanged; gunmode 1 then switches to m4a1
		// and plays its clip.
		gun.main_gun.audio.Stop();
		Frames(1);
		Assert.False(gun.main_gun.audio.isPlaying);
		PlayerPrefs.SetInt("gunmode", 1);
		Frames(1);
		Assert.True(gun.m4a1_left.active);
		Assert.False(gun.ScorpionVZ_left.active);
		Assert.Same(gun.m4a1Sound, gun.main_gun.audio.clip);
		Assert.True(gun.main_gun.audio.isPlaying);
	}

	[Fact]
	public void AFlagTurnsItsGunOnAndStoresItsGunmode() {
		var gun = Guns();
		gun.Cal50 = true;
		Frames(2);
		Assert.Equal(4, PlayerPrefs.GetInt("gunmode"));
		Assert.True(gun.Cal50gun_left.active && gun.Cal50barrel_right.active);
		Assert.False(gun.ScorpionVZ_left.active);
	}

	[Fact]
	public void SetsAmmoDefaultsAndShowsTheSelectedCountLessOneEveryTenthFrame() {
		PlayerPrefs.SetInt("ump45", 30);
		var bullets = Fill(Add<bullets_showqty>());
		// The text updates every tenth frame: empty for nine, then 999 for gunmode 0; cal50 is
		// defaulted to -1, and gunmode 2 shows ump45's 30 less one, 29, only ten frames after the
		// change.
		Frames(9);
		Assert.Equal("", Shown(bullets.bulletstext));
		Frames(1);
		Assert.Equal("999", Shown(bullets.bulletstext));
		Assert.Equal(-1, PlayerPrefs.GetInt("cal50"));
		PlayerPrefs.SetInt("gunmode", 2);
		Frames(9);
		Assert.Equal("999", Shown(bullets.bulletstext));
		Frames(1);
		Assert.Equal("29", Shown(bullets.bulletstext));
	}

	static float[] Scales(params GameObject[] buttons) { return buttons.Select(b => b.transform.localScale.x).ToArray(); }

	[Fact]
	public void EnlargesTheButtonUnderTheMouseWithTheDiamondHitTest() {
		var pad = Fill(Add<joypad_buttons_pressed>());
		// The diamond test weighs x and y distance together: (140, 100) hits the right button and
		// (150, 110) misses it.
		Input.mousePosition = new Vector3(140, 100);
		Frames(1);
		Assert.Equal(new[] { 1.2f, 1, 1, 1, 1 }, Scales(pad.rightbuttonwiggle, pad.leftbuttonwiggle, pad.upbuttonwiggle, pad.downbuttonwiggle, pad.firebuttonwiggle));
		Assert.Equal(1.2f, pad.rightbuttonwiggle.transform.localScale.y);
		Assert.Equal((1 / (1 / 60f)).ToString(), Shown(pad.fps_test));
		Assert.Equal(new Vector3(-100, -60, 0).x, pad.troubleshootingX.transform.localPosition.x);
		Assert.Equal(-60, pad.troubleshootingY.transform.localPosition.y);
		Input.mousePosition = new Vector3(150, 110);
		Frames(1);
		Assert.Equal(1, pad.rightbuttonwiggle.transform.localScale.x);
		// Along y 40, x 107 hits the down button and x 108 misses, so its diamond edge lies
		// between them.
		Input.mousePosition = new Vector3(82 + 25, 40);
		Frames(1);
		Assert.Equal(1.2f, pad.downbuttonwiggle.transform.localScale.x);
		Input.mousePosition = new Vector3(82 + 26, 40);
		Frames(1);
		Assert.Equal(1, pad.downbuttonwiggle.transform.localScale.x);
	}

	[Fact]
	public void FirstTouchDrivesTheButtonsAndNoTouchReleasesThem() {
		var pad = Fill(Add<joypad_buttons_pressed>());
		// With UseMouseInstead off only the first touch presses: (395, 95) enlarges the fire
		// button, the left button under the second touch stays at 1, and the label counts both
		// touches.
		pad.UseMouseInstead = false;
		Input.touches = new[] { new Touch { position = new Vector2(395, 95) }, new Touch { position = new Vector2(32, 95) } };
		Frames(1);
		Assert.Equal(new[] { 1.2f, 1 }, Scales(pad.firebuttonwiggle, pad.leftbuttonwiggle));
		Assert.Equal("2", Shown(pad.show_touch_nummbers));
		Input.touches = new Touch[0];
		Frames(1);
		Assert.Equal(1, pad.firebuttonwiggle.transform.localScale.x);
		Assert.Equal("0", Shown(pad.show_touch_nummbers));
	}

	static analog_fast Stick() {
		var stick = Fill(Add<analog_fast>());
		stick.analog_stick.transform.localPosition = new Vector3(10, 20, 0);
		stick.Anim_speedup = Add<Animator>();
		stick.Anim_target = Add<Animator>();
		return stick;
	}

	/// <summary>
	/// Sets the pointer and runs one engine frame, 1/60 s unless given.
	/// </summary>
	static void Point(float x, float y, float deltaTime = 1 / 60f) {
		Input.mousePosition = new Vector3(x, y);
		Engine.Frame(deltaTime);
	}

	[Fact]
	public void StickFollowsThePointInItsBoxWithStepsAndDeadZone() {
		var stick = Stick();
		// Offset (27, 51) from the box origin (74, 92) moves the stick from its rest (10, 20) to
		// (37, 71); the stepped axes read 2 and 6.
		Point(74 + 27, 92 + 51);
		Assert.Equal(new Vector3(37, 71, 0).ToString(), stick.analog_stick.transform.localPosition.ToString());
		Assert.Equal(new[] { "2", "6" }, new[] { Shown(stick.analog_xaxis), Shown(stick.analog_yaxis) });
		// Small offsets fall in the dead zone: -15 gives -1 but 20 gives 0; -14 gives 0 while -41
		// gives -6.
		Point(74 - 15, 92 + 20);
		Assert.Equal(new[] { "-1", "0" }, new[] { Shown(stick.analog_xaxis), Shown(stick.analog_yaxis) });
		Point(74 - 14, 92 - 41);
		Assert.Equal(new[] { "0", "-6" }, new[] { Shown(stick.analog_xaxis), Shown(stick.analog_yaxis) });
		// 83 to the right is outside the box: x reads 0 and the stick stays at (-4, -21), its rest
		// plus the last inside offset (-14, -41).
		Point(74 + 83, 92);
		Assert.Equal(new Vector3(-4, -21, 0).ToString(), stick.analog_stick.transform.localPosition.ToString());
		Assert.Equal("0", Shown(stick.analog_xaxis));
		Point(0, 0);
		Point(74 - 14, 92 - 41);
		Assert.Equal(new[] { "0", "-6" }, new[] { Shown(stick.analog_xaxis), Shown(stick.analog_yaxis) });
	}

	[Fact]
	public void FireButtonAndNoTouchRecentresTheStick() {
		var stick = Stick();
		stick.UseMouseInstead = false;
		// One touch steers and one fires, in either order: (80, 100), offset (6, 8), puts the
		// stick at (16, 28), and (561, 70) presses the button to z 0.1; the later pair swaps the
		// touches with the same result.
		Input.touches = new[] { new Touch { position = new Vector2(80, 100) }, new Touch { position = new Vector2(462 + 99, 70) } };
		Frames(1);
		Assert.Equal("1", Shown(stick.analog_bpress));
		Assert.Equal(0.1f, stick.analog_button.transform.localPosition.z, 4);
		Assert.Equal(new Vector3(16, 28, 0).ToString(), stick.analog_stick.transform.localPosition.ToString());
		Input.touches = new Touch[0];
		Frames(1);
		Assert.Equal("0", Shown(stick.analog_bpress));
		Assert.Equal(0, stick.analog_button.transform.localPosition.z);
		Assert.Equal(new Vector3(10, 20, 0).ToString(), stick.analog_stick.transform.localPosition.ToString());
		Assert.Equal("0", Shown(stick.analog_yaxis));
		Input.touches = new[] { new Touch { position = new Vector2(462, 70) }, new Touch { position = new Vector2(80, 100) } };
		Frames(1);
		Assert.Equal("1", Shown(stick.analog_bpress));
		Assert.Equal(new Vector3(16, 28, 0).ToString(), stick.analog_stick.transform.localPosition.ToString());
	}

	[Fact]
	public void BonusButtonsSetTheirPrefsAndTheMessageClearsAfter2s() {
		var stick = Stick();
		stick.speedup.GetComponent<Text>().text = "1";
		stick.targeted.GetComponent<Text>().text = "0";
		// With speedup at 1, clicking (370, 20) uses it: text 0, message speedup, animator none,
		// is_speed_bonus 1; targeted at 0 leaves is_target_bonus at 0.
		Point(370, 20, 0.1f);
		Assert.Equal("speedup", Shown(stick.mssg_tsg));
		Assert.Equal("0", Shown(stick.speedup));
		Assert.Equal("none", stick.Anim_speedup.state);
		Assert.Equal(1, PlayerPrefs.GetInt("is_speed_bonus"));
		Assert.Equal(0, PlayerPrefs.GetInt("is_target_bonus"));
		// Counting the click, the message still shows at 2.0 s and is gone by 2.3 s.
		Point(0, 0, 0.1f);
		Frames(18, 0.1f);
		Assert.Equal("speedup", Shown(stick.mssg_tsg));
		Frames(3, 0.1f);
		Assert.Equal("", Shown(stick.mssg_tsg));
		Frames(20, 0.1f);
		Assert.False(stick.speedtest_pressedflag);
		stick.targeted.GetComponent<Text>().text = "1";
		Point(430, 20, 0.1f);
		Assert.Equal("target", Shown(stick.mssg_tsg));
		Assert.Equal(1, PlayerPrefs.GetInt("is_target_bonus"));
		Assert.Equal(0, PlayerPrefs.GetInt("targeted_bonus"));
	}

	[Fact]
	public void AfterThreeSecondsJoypadButtonsAndKeysPlayTheWalkClips() {
		var pad = Fill(Add<joypad_buttons_pressed>());
		var walk = Add<place_on_animation_control>("player");
		walk.Anim = Add<Animator>();
		walk.upbuttonwiggle = pad.upbuttonwiggle;
		walk.downbuttonwiggle = pad.downbuttonwiggle;
		walk.leftbuttonwiggle = pad.leftbuttonwiggle;
		walk.rightbuttonwiggle = pad.rightbuttonwiggle;
		Input.mousePosition = new Vector3(82, 140);
		// The pointer enlarges a pad button at once, but the animator stays idle through 2.9 s and
		// plays left by 3.1 s.
		Frames(29, 0.1f);
		Assert.Equal("idle", walk.Anim.state);
		Frames(2, 0.1f);
		Assert.Equal("left", walk.Anim.state);
		Input.mousePosition = new Vector3(132, 95);
		Frames(1);
		Assert.Equal("fwd", walk.Anim.state);
		Input.mousePosition = Vector3.zero;
		Input.SetKey("left", true);
		Frames(1);
		Assert.Equal("back", walk.Anim.state);
		Input.SetKey("left", false);
		Frames(1);
		Assert.Equal("idle", walk.Anim.state);
	}

	[Fact]
	public void AfterThreeSecondsKeysAndButtonsMoveAlongZAndX() {
		var side = Fill(Add<direction_control>("side"));
		var ahead = Fill(Add<direction_Control_back_foward>("ahead"));
		side.speed = ahead.speed = 2;
		Input.SetKey(KeyCode.LeftArrow, true);
		Input.SetKey(KeyCode.UpArrow, true);
		// Nothing moves through 3.0 s; at 3.1 s each has moved -0.2, speed 2 times 0.1 s, side on
		// z and ahead on x.
		Frames(30, 0.1f);
		Assert.Equal(Vector3.zero.ToString(), side.transform.position.ToString());
		Frames(1, 0.1f);
		Assert.Equal(-0.2f, side.transform.position.z, 4);
		Assert.Equal(-0.2f, ahead.transform.position.x, 4);
		Input.SetKey(KeyCode.LeftArrow, false);
		Input.SetKey(KeyCode.UpArrow, false);
		// Right at 1.2 moves side +0.2, back to 0; with both the enlarged down button and
		// DownArrow held, ahead steps 0.4, from -0.2 to 0.2.
		side.rightbuttonwiggle.transform.localScale = new Vector3(1.2f, 1.2f, 1);
		ahead.downbuttonwiggle.transform.localScale = new Vector3(1.2f, 1.2f, 1);
		Input.SetKey(KeyCode.DownArrow, true);
		Frames(1, 0.1f);
		Assert.Equal(0, side.transform.position.z, 4);
		Assert.Equal(0.2f, ahead.transform.position.x, 4);
		Assert.Equal(0, side.transform.position.x + ahead.transform.position.z);
	}

	[Fact]
	public void SpaceJumpsEverySecondFrameAndTheFireButtonEveryFrame() {
		var jump = Fill(Add<direction_jump>());
		Input.SetKey(KeyCode.Space, true);
		Frames(30, 0.1f);
		Assert.Equal(0, jump.transform.position.y);
		// Space held: y is 0 at 3.0 s and 0.6 five frames later; two frames of the enlarged fire
		// button add 0.6 more.
		Frames(5, 0.1f);
		Assert.Equal(0.6f, jump.transform.position.y, 4);
		Input.SetKey(KeyCode.Space, false);
		jump.firebuttonwiggle.transform.localScale = new Vector3(1.2f, 1.2f, 1);
		Frames(2, 0.1f);
		Assert.Equal(1.2f, jump.transform.position.y, 4);
	}

	[Fact]
	public void FiringEnlargesTheObjectAndStartsTheSoundOnce() {
		var pad = Fill(Add<joypad_buttons_pressed>());
		var fire = Add<fire_action_change>("flash");
		fire.actionScale = 2;
		fire.firebuttonwiggle = pad.firebuttonwiggle;
		var sound = Add<AudioSource>("gun");
		var effect = sound.gameObject.AddComponent<audio_effects_up>();
		effect.firebuttonwiggle = pad.firebuttonwiggle;
		sound.Play();
		Frames(31, 0.1f);
		Assert.False(sound.isPlaying);
		Assert.Equal(0, fire.transform.localScale.y);
		// (395, 95) is on the fire button: scale becomes actionScale 2, and a sound time of 0.3
		// after three 0.1 s frames shows it started once and was not restarted.
		Input.mousePosition = new Vector3(395, 95);
		Frames(3, 0.1f);
		Assert.Equal(2, fire.transform.localScale.y);
		Assert.True(sound.isPlaying);
		Assert.Equal(0.3f, sound.time, 4);
		Input.mousePosition = Vector3.zero;
		Input.SetKey(KeyCode.Space, true);
		Frames(1, 0.1f);
		Assert.Equal(2, fire.transform.localScale.x);
		Input.SetKey(KeyCode.Space, false);
		Frames(1, 0.1f);
		Assert.Equal(0, fire.transform.localScale.z);
	}

	[Fact]
	public void ArrowKeysTurnTheTiresAboutWorldZ() {
		var tires = Add<rotatetires>();
		tires.transform.rotation = Quaternion.Euler(0, 90, 0);
		Input.SetKey(KeyCode.RightArrow, true);
		// RightArrow turns 9 degrees per 0.1 s frame about world Z, the delta applied on the left
		// of the start (0, 90, 0); LeftArrow with dir_t -1 keeps that sense, reaching -135.
		Frames(10, 0.1f);
		Near(Quaternion.Euler(0, 0, -90) * Quaternion.Euler(0, 90, 0), tires.transform.rotation);
		Input.SetKey(KeyCode.RightArrow, false);
		Input.SetKey(KeyCode.LeftArrow, true);
		tires.dir_t = -1;
		Frames(5, 0.1f);
		Near(Quaternion.Euler(0, 0, -135) * Quaternion.Euler(0, 90, 0), tires.transform.rotation);
	}

	[Fact]
	public void RigTurnsWithTheAxisFollowsTheTargetAndDolliesTheCamera() {
		var rig = Add<Gaffer_MilitaryToaster>("rig");
		rig.Cam = Add<Camera>("camera");
		rig.target = new GameObject("target").transform;
		rig.target.position = new Vector3(10, 0, -4);
		Input.SetAxis("Horizontal", 0.5f);
		Frames(1);
		Near(Quaternion.Euler(0, 5, 0), rig.transform.rotation);
		Assert.InRange(rig.transform.position.x, 0.01f, 1);
		Input.SetAxis("Horizontal", 0);
		rig.turntable = true;
		rig.turnSpeed = 30;
		// Turntable at turnSpeed 30 turns half a degree a frame, -180 over 360 frames, and the rig
		// settles on the target raised 0.9 with the camera at local z -1.
		Frames(360);
		Near(Quaternion.Euler(0, 5 - 180, 0), rig.transform.rotation);
		Near(new Vector3(10, 0.9f, -4), rig.transform.position);
		Assert.Equal(-1, rig.Cam.transform.localPosition.z, 3);
	}

	[Fact]
	public void GlidesToTheEndPointAndZTogglesTheZoom() {
		var glide = Add<Camera>("camera").gameObject.AddComponent<cameramotion>();
		glide.transform.position = new Vector3(0, 10, 0);
		glide.endPoint = new Vector3(20, 10, 0);
		glide.duration = 2;
		// Eleven 0.1 s frames reach x 10, half the 2 s glide to 20, with field of view still 60;
		// holding z zooms to 20, and a second press returns it to 60.
		Frames(11, 0.1f);
		Assert.Equal(10, glide.transform.position.x, 3);
		Assert.Equal(60, glide.camera.fieldOfView, 3);
		Input.SetKey("z", true);
		Frames(30, 0.1f);
		Assert.Equal("(20, 10, 0)", glide.transform.position.ToString());
		Assert.Equal(20, glide.camera.fieldOfView, 2);
		Input.SetKey("z", false);
		Input.SetKey("z", true);
		Frames(60, 0.1f);
		Assert.Equal(60, glide.camera.fieldOfView, 1);
	}
}
