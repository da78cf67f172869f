/*
 * Drives the net-throwing, seagull-proximity and spider scripts through simulated frames and
 * checks what they show, where they move and when they reset. Each test builds a component on a
 * fresh GameObject, wires its GameObject fields through the Scene helpers, sets tuning fields, and
 * steps frames of a chosen length. Contacts are injected by sending OnTriggerEnter with a Collider
 * whose object name the script checks. The net tests track animation progress as the index of the
 * single numbered frame object whose renderer is enabled.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class NetTests : Scene {
	/// <summary>
	/// Reads the 61 fields targeting_net0 through targeting_net60, numbered from zero, after Fill
	/// has given every empty GameObject field an object with a Renderer.
	/// </summary>
	static GameObject[] NetFrames<T>(T net) { return Wire(net, "targeting_net", 61, 0); }

	static int Shown(GameObject[] frames) {
		// Single throws if two or more renderers are enabled, so every call also asserts that
		// frames are shown one at a time; -1 means none is shown.
		var shown = Enumerable.Range(0, frames.Length).Where(i => frames[i].renderer.enabled).ToArray();
		return shown.Length == 0 ? -1 : shown.Single();
	}

	static GameObject Launch(GameObject location) {
		// The net is expected to jump to this target's x and z, with its y raised.
		location.transform.localPosition = new Vector3(3, 10, 7);
		return location;
	}

	net_throw Net(out GameObject[] frames) {
		var net = Add<net_throw>("net");
		net.gameObject.AddComponent<AudioSource>();
		frames = NetFrames(net);
		Launch(net.targeting_location);
		net.speed = 2;
		net.y_offset = 5;
		net.remove_seconds = 3;
		net.range_loop_end = 3;
		net.range_loop_colide_end = 5;
		net.frames_per_Second = 10;
		// One 0.125 s frame runs with these settings before the test acts, so later frame counts
		// start from here.
		Frames(1, 0.125f);
		return net;
	}

	[Fact]
	public void AVisibleFrameZeroThrowsTheNetWhichASeagullLatchesAndDrags() {
		var net = Net(out var frames);
		Assert.Equal(-1, Shown(frames));
		Assert.Equal(0.25f, net.transform.localScale.y);
		Frames(3, 0.125f);
		Assert.Equal(0, net.xthrow);
		// Three frames with nothing shown left xthrow at 0; enabling frame zero's renderer is what
		// starts the throw.
		frames[0].renderer.enabled = true;
		Frames(1, 0.125f);
		Assert.True(net.audio.isPlaying);
		Assert.Equal(new Vector3(3, 14.75f, 7), net.transform.position);
		Assert.Equal(1, Shown(frames));
		// Worked: one 0.125 s frame after the throw starts, the x scale has grown from 0.25 by
		// 0.125 × 3.75.
		Assert.Equal(0.25f + 0.125f * 3.75f, net.transform.localScale.x);
		Frames(4, 0.125f);
		// With range_loop_end 3, four more frames leave frame 3 shown instead of advancing past
		// it.
		Assert.Equal(3, Shown(frames));
		// An object named seagull_control at (20, 30, 40) latches the net, which takes the
		// seagull's x and y but keeps its own z of 7.
		net.gameObject.SendMessage("OnTriggerEnter", Contact("seagull_control", new Vector3(20, 30, 40)));
		Assert.True(net.flag_targeted);
		Assert.Equal(new Vector3(20, 30, 7), net.transform.position);
		Frames(1, 0.125f);
		// Once latched, the frames run past 3 toward range_loop_colide_end 5.
		Assert.Equal(4, Shown(frames));
		Assert.Equal(20, net.transform.position.x);
		// x stays with the seagull while z drifts about a quarter unit from 7 in one frame.
		Assert.InRange(net.transform.position.z, 7.24f, 7.25f);
		Frames(4, 0.125f);
		Assert.Equal(5, Shown(frames));
		Frames(14, 0.125f);
		Assert.Equal(0.25f + 1.875f * 3.75f, net.transform.localScale.z);
		Assert.Equal(1, net.xthrow);
		Frames(1, 0.125f);
		// The frame after xthrow reaches 1 clears everything: no frame shown, the collide counter
		// at 0, the net back at the origin.
		Assert.Equal(0, net.xthrow);
		Assert.Equal(0, net.trigger_collide);
		Assert.Equal(-1, Shown(frames));
		Assert.Equal(Vector3.zero, net.transform.position);
		// A fresh latch after the reset again keeps the current z, now 0.
		net.gameObject.SendMessage("OnTriggerEnter", Contact("seagull_control", new Vector3(-5, 8, 1)));
		Assert.Equal(new Vector3(-5, 8, 0), net.transform.position);
	}

	[Fact]
	public void OnlyASeagullNamedExactlyLatches() {
		var net = Net(out _);
		// The "(Clone)" suffix alone makes this contact ignored: no flag, no counter, no move.
		net.gameObject.SendMessage("OnTriggerEnter", Contact("seagull_control(Clone)", new Vector3(20, 30, 40)));
		Assert.False(net.flag_targeted);
		Assert.Equal(0, net.trigger_collide);
		Assert.Equal("", net.tempobject);
		Assert.Equal(Vector3.zero, net.transform.position);
	}

	[Fact]
	public void TheSimulationStepsAndWrapsItsFramesThenResets() {
		var throw_ = Add<script_simulations>("toy");
		throw_.gameObject.AddComponent<AudioSource>();
		var frames = NetFrames(throw_);
		Launch(throw_.targeting_location);
		throw_.speed = 2;
		throw_.y_offset = 5;
		throw_.remove_seconds = 1;
		throw_.range_loop_start = 2;
		throw_.range_loop_end = 10;
		throw_.range_loop_colide_end = 4;
		throw_.frames_per_Second = 10;
		Frames(1, 0.125f);
		frames[0].renderer.enabled = true;
		Frames(1, 0.125f);
		Assert.True(throw_.audio.isPlaying);
		Assert.Equal(new Vector3(3, 14.75f, 7), throw_.transform.position);
		Assert.Equal(3, Shown(frames));
		Frames(1, 0.125f);
		Assert.Equal(4, Shown(frames));
		Frames(1, 0.125f);
		// Worked: with range_loop_start 2 and range_loop_colide_end 4, the shown index goes 3, 4,
		// then wraps back to 2 with no contact.
		Assert.Equal(2, Shown(frames));
		Frames(5, 0.125f);
		Assert.Equal(1, throw_.xthrow);
		Frames(1, 0.125f);
		Assert.Equal(0, throw_.xthrow);
		Assert.Equal(-1, Shown(frames));
		Assert.Equal(Vector3.zero, throw_.transform.position);
	}

	[Fact]
	public void RevealOnceTheOtherPassesAndTheCapturedOneGoesOnContact() {
		var close = Fill(Add<if_seagull_close>("close"));
		close.gameObject.AddComponent<Renderer>().enabled = false;
		close.thisobject_xlocate.transform.position = new Vector3(50, 0, 0);
		close.distance_rangeshow = 10;
		var captured = Fill(Add<if_segull_captured>("captured"));
		captured.gameObject.AddComponent<Renderer>().enabled = false;
		// Both components share one located object and one colliding object, so moving the
		// colliding object is seen by both.
		captured.thisobject_xlocate = close.thisobject_xlocate;
		captured.colideobjectdistance = close.colideobjectdistance;
		close.colideobjectdistance.transform.position = new Vector3(40.5f, 0, 0);
		Frames(1);
		Assert.False(close.renderer.enabled || captured.renderer.enabled);
		// At x 40.5 neither shows; at 41 close is revealed but captured is not; at 52, past the
		// located object's 50, captured shows too.
		close.colideobjectdistance.transform.position = new Vector3(41, 0, 0);
		Frames(1);
		Assert.True(close.renderer.enabled);
		Assert.False(captured.renderer.enabled);
		close.colideobjectdistance.transform.position = new Vector3(52, 0, 0);
		Frames(1);
		Assert.True(captured.renderer.enabled);
		captured.gameObject.SendMessage("OnTriggerEnter", Contact("anything"));
		Frames(1);
		// UnityEngine.Object's bool conversion is false for a destroyed object, so this asserts
		// that the contact removed captured and left close.
		Assert.False(captured);
		Assert.True(close);
	}

	[Fact]
	public void SpiderPatrolsWhileTheMainObjectIsHiddenTurningAt0And40() {
		var spider = Fill(Add<spider_move_foward>("spider"));
		spider.transform.position = new Vector3(100, 0, 0);
		spider.speed = 10;
		Frames(1, 0.1f);
		spider.locatei = 2;
		// The patrol is checked with locatei set to 2 and mainobject's renderer disabled.
		spider.mainobject.renderer.enabled = false;
		Frames(3, 0.1f);
		Assert.Equal(99, spider.transform.position.x, 3);
		Assert.Equal(1, spider.dir);
		Frames(42, 0.1f);
		Assert.Equal(141, spider.transform.position.x, 3);
		Assert.Equal(0, spider.dir);
		// Showing mainobject again halts the patrol, and x stays at 141.
		spider.mainobject.renderer.enabled = true;
		Frames(5, 0.1f);
		Assert.Equal(141, spider.transform.position.x, 3);
	}

	[Fact]
	public void AContactSquashesTheSpiderThenRemovesItAndShowsTheObject() {
		var squish = Fill(Add<spider_squish_on_top_colider>("spider"));
		squish.explodeSound = new AudioClip();
		squish.transform.position = new Vector3(1, 2, 3);
		squish.object_enable.renderer.enabled = false;
		Frames(1, 0.1f);
		squish.gameObject.SendMessage("OnTriggerEnter", Contact("player"));
		squish.gameObject.SendMessage("OnTriggerEnter", Contact("player"));
		// Two contacts produced one AudioSource only, carrying explodeSound at the spider's
		// position.
		var sounds = Object.FindObjectsOfType<AudioSource>();
		Assert.Single(sounds);
		Assert.Same(squish.explodeSound, sounds[0].clip);
		Assert.Equal(new Vector3(1, 2, 3), sounds[0].transform.position);
		Frames(1, 0.1f);
		// The height halves in one 0.1 s frame and reaches 0 three frames later, while destroy1
		// still exists and object_enable stays hidden.
		Assert.Equal(0.5f, squish.transform.localScale.y, 3);
		Frames(3, 0.1f);
		Assert.Equal(0, squish.transform.localScale.y);
		Assert.True(squish && squish.destroy1);
		Assert.False(squish.object_enable.renderer.enabled);
		Frames(2, 0.1f);
		// Two frames later the spider and destroy1 are gone and object_enable is shown.
		Assert.False(squish || squish.destroy1);
		Assert.True(squish.object_enable.renderer.enabled);
	}
}
