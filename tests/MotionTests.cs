/*
 * Runs the scripts that move, turn and sound scene objects over many frames, checking positions,
 * rotations, prefs and played clips: a target bonus that aims and launches a laser cylinder, kill
 * voice clips, a truck, a walker, a waypoint runner, a loop, swaying, spinning, plants and cart
 * placement.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MotionTests : Scene {
	/// <summary>
	/// Clips of the AudioSource components on active objects; the tests take its length and
	/// contents as the sounds played so far.
	/// </summary>
	static AudioClip[] Played() { return Object.FindObjectsOfType<AudioSource>().Select(s => s.clip).ToArray(); }

	[Fact]
	public void TargetBonusAimsWithTheMouseForSevenSecondsThenLaunchesAndResets() {
		var aim = Fill(Add<aquired_detect_and_firing>("sight"));
		aim.Anim_target = Add<Animator>();
		aim.bonusSound = new AudioClip();
		aim.cylinder_attached.renderer.enabled = false;
		PlayerPrefs.SetInt("is_target_bonus", 1);
		Input.mousePosition = new Vector3(230, 170);
		// Eight frames in, the bonus is consumed: the animator shows target_aquired, one bonus
		// clip has played, the pref is back to 0, and the cylinder's z is -40 times the sight's x
		// 67.5.
		Frames(8, 0.1f);
		Assert.Equal("target_aquired", aim.Anim_target.state);
		Assert.Equal(new[] { aim.bonusSound }, Played());
		Assert.Equal(0, PlayerPrefs.GetInt("is_target_bonus"));
		Near(new Vector3(67.5f, 72.5f, 0), aim.transform.position);
		Assert.Equal(-(67.5f * 40), aim.cylinder_attached.transform.position.z);
		// Moving the pointer leaves xref at 230, so the aim is held.
		Input.mousePosition = new Vector3(300, 170);
		Frames(1, 0.1f);
		Assert.Equal(230, aim.xref);
		// At 7.8 s the laser launches: the cylinder shows and the animator returns to none.
		Frames(69, 0.1f);
		Assert.True(aim.flag_laser_launch);
		Assert.True(aim.cylinder_attached.renderer.enabled);
		Assert.Equal("none", aim.Anim_target.state);
		Frames(20, 0.1f);
		Assert.Equal(11517 + 45091 * 2f, aim.cylinder_attached.transform.position.x, 0);
		Assert.Equal(36000, aim.cylinder_attached.transform.localScale.z, 0);
		// Two seconds after the flight, everything resets: flags off, cylinder hidden, scale
		// (6000, 1, 6000), and refs at 218 and 159.
		Frames(21, 0.1f);
		Assert.False(aim.flag_laser_launch || aim.flagenabled || aim.cylinder_attached.renderer.enabled);
		Assert.Equal(new Vector3(6000, 1, 6000), aim.cylinder_attached.transform.localScale);
		Assert.Equal(new[] { 218f, 159 }, new[] { aim.xref, aim.yref });
	}

	[Fact]
	public void EveryFifthKillPlaysTheNextVoiceClipWhileNoBomb() {
		var voice = Add<voicescript>();
		var clips = new[] { voice.voicesound1 = new AudioClip(), voice.voicesound2 = new AudioClip(), voice.voicesound3 = new AudioClip(), voice.voicesound4 = new AudioClip(), voice.voicesound5 = new AudioClip() };
		void Kill() {
			PlayerPrefs.SetInt("killsound", 1);
			Frames(11);
		}
		// Each Kill sets killsound and runs eleven frames; nine kills play nothing and the tenth
		// plays the third clip; while bomb is 1, five kills leave killsound at 1, and five more
		// after bomb clears add the fifth clip.
		for (int i = 0; i < 9; i++) Kill();
		Assert.Empty(Played());
		Kill();
		Assert.Equal(new[] { clips[2] }, Played());
		PlayerPrefs.SetInt("bomb", 1);
		for (int i = 0; i < 5; i++) Kill();
		Assert.Equal(1, PlayerPrefs.GetInt("killsound"));
		PlayerPrefs.SetInt("bomb", 0);
		for (int i = 0; i < 5; i++) Kill();
		Assert.Equal(new[] { clips[2], clips[4] }, Played());
	}

	[Fact]
	public void TruckDrivesAcrossAndBackWithOneSoundEachWayWhileTheDetectorShows() {
		var truck = Fill(Add<moving_truck>("truck"));
		truck.jeepsound = new AudioClip();
		truck.jeepobject_Detect.renderer.enabled = false;
		// With the detector's renderer off for 8 s the truck stays at x 0; once it is on, the
		// truck is at -0.7 after 6 s and one sound has played 3 s later.
		Frames(80, 0.1f);
		Assert.Equal(0, truck.transform.position.x);
		truck.jeepobject_Detect.renderer.enabled = true;
		Frames(60, 0.1f);
		Assert.Equal(-0.7f, truck.transform.position.x, 3);
		Frames(30, 0.1f);
		Assert.Single(Played());
		// The drive out reaches x 36 with a second sound, the truck comes back to x 6, and
		// timetotal restarts within 0 to 2 before a third sound.
		Frames(70, 0.1f);
		Assert.Equal(36, truck.transform.position.x, 3);
		Assert.Equal(2, Played().Length);
		Frames(50, 0.1f);
		Assert.Equal(6, truck.transform.position.x, 3);
		Frames(140, 0.1f);
		Assert.InRange(truck.timetotal, 0, 2);
		Assert.Equal(2, Played().Length);
		Frames(50, 0.1f);
		Assert.Equal(3, Played().Length);
	}

	[Fact]
	public void WalksBetweenZMinus120And120TurningItsChild() {
		var walker = Fill(Add<WALKING_SCRIPT>("walker"));
		walker.transform.rotation = Quaternion.Euler(0, 90, 0);
		walker.transform.position = new Vector3(0, 0, -116);
		// Two units per 0.5 s frame: from z -116, three frames pass -120 to -122 and set TEMPDIR;
		// 122 frames later, -122 plus 244, it reaches 122, where TEMPDIR clears, the child yaws to
		// 180, and the next frame gives 120.
		Frames(3, 0.5f);
		Assert.Equal(-122, walker.transform.position.z, 3);
		Assert.True(walker.TEMPDIR);
		Frames(122, 0.5f);
		Assert.Equal(122, walker.transform.position.z, 3);
		Assert.False(walker.TEMPDIR);
		Near(Quaternion.Euler(0, 180, 0), walker.childmotion.transform.rotation);
		Frames(1, 0.5f);
		Assert.Equal(120, walker.transform.position.z, 3);
	}

	[Fact]
	public void RunnerWalksEveryWaypointPublishesItsPlaceThenLoadsEndstory() {
		var runner = Fill(Add<running_script>("runner"));
		runner.postionpath = -2;
		runner.fastmove_tsg = 1000;
		// Gathers location_2, location_1 and location0 to location24 by reflection, 27 points
		// placed 10 apart on x at z 5, from (0, 0, 5) to (260, 0, 5).
		var points = Enumerable.Range(-2, 27).Select(i => (GameObject)typeof(running_script).GetField(i < 0 ? "location_" + -i : "location" + i).GetValue(runner)).ToArray();
		for (int i = 0; i < points.Length; i++) points[i].transform.position = new Vector3(i * 10, 0, 5);
		Frames(51, 0.1f);
		Assert.DoesNotContain(points, p => p.renderer.enabled);
		Assert.Equal(Vector3.zero, runner.transform.position);
		Frames(2, 0.1f);
		Assert.Equal(new Vector3(0, 0, 5), runner.transform.position);
		Assert.Equal(5, PlayerPrefs.GetFloat("posxtargetz"));
		// Reaching path 4 shows shipobject for one frame; after that, until endstory loads, path
		// stays within 4 to 24, and the runner ends on the last waypoint.
		for (int i = 0; i < 100 && runner.postionpath < 4; i++) Frames(1, 0.1f);
		Assert.True(runner.shipobject.active);
		Frames(1, 0.1f);
		Assert.False(runner.shipobject.active);
		for (int i = 0; i < 400 && Application.loadedLevelName == null; i++) {
			Assert.InRange(runner.postionpath, 4, 24);
			Frames(1, 0.1f);
		}
		Assert.Equal("endstory", Application.loadedLevelName);
		Assert.Equal(points[26].transform.position, runner.transform.position);
	}

	[Fact]
	public void AFarWaypointIsNotReachedThoughItsCoordinatesSumTheSame() {
		var runner = Fill(Add<running_script>("runner"));
		runner.postionpath = -2;
		// (5, 0, -5) has x + z = 0 like the origin, yet at 5.6 s the runner is still moving toward
		// it, with path still -2.
		runner.location_2.transform.position = new Vector3(5, 0, -5);
		Frames(56, 0.1f);
		Assert.Equal(-2, runner.postionpath);
		Assert.InRange(runner.transform.position.x, 0.5f, 5);
	}

	[Fact]
	public void LoopsWhileInloopAndLandsAtTheLandingX() {
		var loop = Add<rotationloop>();
		loop.speedRotation = 100;
		loop.posofxatlanding = 720;
		Frames(2, 0.6f);
		Assert.Equal(0, loop.loop);
		PlayerPrefs.SetInt("inloop", 1);
		// At speedRotation 100 each 0.6 s frame turns -60 degrees about x and moves x twice that:
		// three frames give -180 and x 360, three more x 720 with inloop still 1, and the next
		// frame keeps x, clears rotation and resets inloop to 0.
		Frames(3, 0.6f);
		Assert.Equal(360, loop.transform.position.x, 3);
		Near(Quaternion.Euler(-180, 0, 0), loop.transform.rotation);
		Frames(3, 0.6f);
		Assert.Equal(720, loop.transform.position.x, 3);
		Assert.Equal(1, PlayerPrefs.GetInt("inloop"));
		Frames(1, 0.6f);
		Assert.Equal(720, loop.transform.position.x);
		Assert.Equal(0, loop.transform.rotation.x);
		Assert.Equal(0, PlayerPrefs.GetInt("inloop"));
		var spin = Add<rotationloop>();
		spin.tsg_loop_track_rotate = true;
		spin.speedRotation = 100;
		// With tsg_loop_track_rotate, one 0.9 s frame turns 90 degrees about x, 100 times 0.9.
		Frames(1, 0.9f);
		Near(Quaternion.Euler(90, 0, 0), spin.transform.rotation);
	}

	[Fact]
	public void SwaysItsZBetweenTheLimits() {
		var sway = Add<rotate_left_right>();
		float low = 0, high = 0;
		for (int i = 0; i < 100; i++) {
			Frames(1, 0.1f);
			low = System.Math.Min(low, sway.transform.rotation.z);
			high = System.Math.Max(high, sway.transform.rotation.z);
			// rotation.z is the raw quaternion component, tied to timecount / 20 every frame, and
			// the extremes put timecount near -2 and 2.
			Assert.Equal(sway.timecount / 20, sway.transform.rotation.z);
		}
		Assert.InRange(low, -2.11f / 20, -1.99f / 20);
		Assert.InRange(high, 1.99f / 20, 2.11f / 20);
	}

	[Fact]
	public void SodaSpinsPerSecondAndTheSkyByTheSmoothedFrameTime() {
		var soda = Add<soda_rotate_script>();
		soda.zspeedrotatedegpersecond = 45;
		PlayerPrefs.SetInt("bomb", 1);
		var sky = Add<skyrotate>();
		sky.speed = 30;
		var other = Add<nonskyeffet>();
		// Twenty 0.1 s frames make 2 s: soda turns 45 times 2, 90 degrees about z; sky turns 30
		// times 2, 60 about y; nonskyeffet turns 2 about y; and bomb is back to 0.
		Frames(20, 0.1f);
		Near(Quaternion.Euler(0, 0, 90), soda.transform.rotation);
		Near(Quaternion.Euler(0, 60, 0), sky.transform.rotation);
		Near(Quaternion.Euler(0, 2, 0), other.transform.rotation);
		Assert.Equal(0, PlayerPrefs.GetInt("bomb"));
	}

	[Fact]
	public void SwaysTheVisiblePlantsWithPlants13To18FiveTimesAsFar() {
		var plants = Add<plant_movement>();
		var all = Wire(plants, "plant", 38);
		all[1].renderer.enabled = false;
		// After ten 0.1 s frames each visible plant has rotation.y 0.1 × 1 × 0.25, indices 12 to
		// 17 five times that, and the hidden second plant stays 0; fifteen frames later dir is
		// true and the factor 1 becomes timers.
		Frames(10, 0.1f);
		Assert.Equal(0.1f * 1 * 0.25f, all[0].transform.rotation.y, 5);
		Assert.Equal(0, all[1].transform.rotation.y);
		Assert.Equal(5 * 0.1f * 1 * 0.25f, all[12].transform.rotation.y, 5);
		Assert.Equal(5 * 0.1f * 1 * 0.25f, all[17].transform.rotation.y, 5);
		Assert.Equal(0.1f * 1 * 0.25f, all[18].transform.rotation.y, 5);
		Frames(15, 0.1f);
		Assert.True(plants.dir);
		Assert.Equal(0.1f * plants.timers * 0.25f, all[37].transform.rotation.y, 5);
		Assert.Equal(0, all[1].transform.rotation.y);
	}

	[Fact]
	public void PlacesTheCartsWhenTsgAndHidesTheTrainingCubes() {
		var carts = Fill(Add<tsg_for_loop_check>());
		carts.is_tsg = true;
		carts.locatex = 12;
		carts.locatez = -3;
		var idle = Fill(Add<tsg_for_loop_check>());
		idle.locatex = 12;
		var training = Fill(Add<training_timing>());
		Frames(1);
		// cartx and cartz take locatex 12 and locatez -3 only when is_tsg is set, so the other
		// instance's cartx stays at x 0.
		Assert.Equal(new[] { 12f, -3, 0 }, new[] { carts.cartx.transform.position.x, carts.cartz.transform.position.z, idle.cartx.transform.position.x });
		Assert.False(training.controlcube.active || training.buttoncube.active);
	}
}
