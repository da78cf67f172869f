/*
 * Checks the plane-level scripts: a plane that waits for a target to pass, then descends and drops
 * its parachutes, an explosion set off by distance and by contact, a bomb that falls once the
 * plane passes, objects removed on contact, and forward motion along each object's own x axis.
 * Each test places objects by hand, steps frames of known length, and compares positions, flags
 * and whether objects still exist.
 */
using UnityEngine;
using Xunit;

public class PlaneTests : Scene {
	[Fact]
	public void AfterTheTargetPassesItDescendsThenDropsTheParachutesOnce() {
		var crash = Fill(Add<rigid_body>("plane"));
		crash.transform.position = new Vector3(0, 103, 0);
		crash.speed = 10;
		// Parachutes start kinematic, so the drop shows up as isKinematic turning false.
		foreach (var para in new[] { crash.para1, crash.para2, crash.para3 }) para.AddComponent<Rigidbody>().isKinematic = true;
		crash.bigfireball.transform.position = new Vector3(5, 500, 5);
		crash.main_approach_target.transform.position = new Vector3(400, 0, 0);
		Frames(3, 0.1f);
		Assert.Equal(new Vector3(0, 103, 0), crash.transform.position);
		// At x 400 the plane holds still; moving the target to 401 starts the descent.
		crash.main_approach_target.transform.position = new Vector3(401, 0, 0);
		Frames(3, 0.1f);
		// Worked: three 0.1 s frames at speed 10 move the plane from (0, 103, 0) to (3, 100, 0),
		// one unit along x and one down per frame; the string comparison means only the printed
		// digits must match.
		Assert.Equal(new Vector3(3, 100, 0).ToString(), crash.transform.position.ToString());
		Assert.True(crash.para1.GetComponent<Rigidbody>().isKinematic);
		// On the next frame the plane stays put, all three parachutes turn non-kinematic, and the
		// fireball drops to y 0, keeping its x and z.
		Frames(1, 0.1f);
		Assert.Equal(new Vector3(3, 100, 0).ToString(), crash.transform.position.ToString());
		Assert.False(crash.para1.GetComponent<Rigidbody>().isKinematic || crash.para2.GetComponent<Rigidbody>().isKinematic || crash.para3.GetComponent<Rigidbody>().isKinematic);
		Assert.Equal(282.02f, crash.para2.transform.position.y);
		Assert.Equal(new Vector3(5, 0, 5), crash.bigfireball.transform.position);
		Assert.True(crash.singleshot);
		// Raising the fireball again and running five frames leaves it at 500, so the drop happens
		// once.
		crash.bigfireball.transform.position = new Vector3(5, 500, 5);
		Frames(5, 0.1f);
		Assert.Equal(500, crash.bigfireball.transform.position.y);
	}

	[Fact]
	public void AContactDestroysTheCrashingPlaneAndNothingThrowsBeforeOrAfter() {
		var body = new GameObject("plane body");
		body.AddComponent<Rigidbody>();
		plane_explode explode = null;
		// Logged captures Console.Error across the whole sequence; the empty result at the end
		// means no script exception was logged.
		var logged = Logged(() => {
			explode = body.AddComponent<plane_explode>();
			explode.plane_body = new GameObject("plane");
			explode.crashingplane = new GameObject("crashing");
			explode.crashingplane.transform.position = new Vector3(100, 0, 0);
			explode.distance_offsetx = 20;
			explode.plane_body.transform.position = new Vector3(120, 0, 0);
			Frames(1);
			Assert.True(explode.flag);
			Assert.True(explode.rigidtruee);
			// With the crashing plane at 100 and distance_offsetx 20, flag is set at 120 and
			// clears one unit further, where distanceplanex reads 121.
			explode.plane_body.transform.position = new Vector3(121, 0, 0);
			Frames(1);
			Assert.False(explode.flag);
			Assert.Equal(121, explode.distanceplanex);
			// The contact makes the body's Rigidbody kinematic, and two frames later crashingplane
			// has been destroyed.
			body.SendMessage("OnTriggerEnter", Contact());
			Assert.True(body.GetComponent<Rigidbody>().isKinematic);
			Frames(2);
		});
		Assert.False(explode.crashingplane);
		Assert.Equal("", logged);
	}

	[Fact]
	public void FallsOnceThePlaneHasPassedAndGoesBelowDestroyAtY() {
		var fall = Fill(Add<fall_when_nearby>("bomb"));
		fall.transform.position = new Vector3(0, 910, 0);
		fall.speed = 10;
		fall.plane_body.transform.position = new Vector3(50, 0, 0);
		Frames(2, 0.1f);
		Assert.Equal(910, fall.transform.position.y);
		// x 50 holds the bomb; x 51 starts the fall.
		fall.plane_body.transform.position = new Vector3(51, 0, 0);
		Frames(2, 0.1f);
		// Worked: speed 10 over two 0.1 s frames lowers y by 2, from 910 to 908.
		Assert.Equal(908, fall.transform.position.y, 3);
		Assert.True(fall);
		Frames(1, 0.1f);
		Assert.False(fall);
	}

	[Fact]
	public void ContactsRemoveTheParachuteTheEntrantAndTheSodaWithItsSound() {
		var parachute = Add<parchutelands>("parachute");
		var terrain = Add<terrain_explosion>("terrain");
		var soda = Add<soad_destroy_on_contact>("soda");
		soda.explodeSound = new AudioClip();
		soda.transform.position = new Vector3(4, 5, 6);
		var entrant = Contact("entrant");
		Frames(1);
		parachute.gameObject.SendMessage("OnTriggerEnter", Contact());
		terrain.gameObject.SendMessage("OnTriggerEnter", entrant);
		soda.gameObject.SendMessage("OnTriggerEnter", Contact());
		// All three still exist right after the contacts and are removed only when the next frame
		// runs.
		Assert.True(parachute && entrant && soda);
		Frames(1);
		Assert.False(parachute || entrant || soda);
		// The terrain removes the object that entered it but not itself.
		Assert.True(terrain);
		var sound = Object.FindObjectsOfType<AudioSource>();
		Assert.Single(sound);
		Assert.Same(soda.explodeSound, sound[0].clip);
		Assert.Equal(new Vector3(4, 5, 6), sound[0].transform.position);
	}

	[Fact]
	public void PlanesMoveAlongTheirOwnXAtFwdspeed() {
		var plane = Add<wwIIplane_foward>("plane");
		plane.fwdspeed = 4;
		var glider = Add<foward_motion>("glider");
		glider.fwdspeed = 2;
		glider.transform.rotation = Quaternion.Euler(0, 90, 0);
		Frames(5, 0.1f);
		// Worked: fwdspeed 4 for five 0.1 s frames moves the plane 2 along x; the glider's 90°
		// turn about y points its own x along world -z, so fwdspeed 2 takes it to z -1.
		Assert.Equal(new Vector3(2, 0, 0).ToString(), plane.transform.position.ToString());
		Assert.Equal(0, glider.transform.position.x, 4);
		Assert.Equal(-1, glider.transform.position.z, 4);
	}
}
