/*
 * Exercises a toaster that a click powers on, a grill that browns, smokes and ejects toast it is
 * told is inside its trigger, and a toast that a click returns to its start. The constructor wires
 * the grill, toaster and toast into shared fields and runs one frame before each test. Stay stands
 * in for physics by sending OnTriggerStay with the toast's collider before every frame step.
 */
using UnityEngine;
using Xunit;

public class ToasterTests : Scene {
	readonly GameObject grill, toast;
	readonly USArmyToaster toaster;
	readonly Eject eject;
	readonly ParticleEmitter smoke;
	readonly Texture2D[] burns = { new Texture2D(8, 8), new Texture2D(8, 8), new Texture2D(8, 8) };

	public ToasterTests() {
		grill = new GameObject("grill");
		grill.AddComponent<Renderer>();
		eject = grill.AddComponent<Eject>();
		eject.toastBurnTex = burns;
		eject.EjectPower = 40;
		eject.burnSmoke = smoke = Add<ParticleEmitter>("smoke");
		toaster = Add<USArmyToaster>("toaster");
		toaster.gameObject.AddComponent<Renderer>();
		toaster.handle = new GameObject("handle");
		toaster.handle.transform.position = new Vector3(0, 1, 0);
		toaster.handleStartPosition = 1;
		toaster.handleStopPosition = 0.4f;
		toaster.antenna = new GameObject("antenna");
		toaster.antennaStopPosition = 2;
		toaster.grill = grill;
		toaster.grillColor1 = Color.black;
		toaster.grillColor2 = new Color(1, 0.5f, 0);
		toast = new GameObject("toast");
		toast.AddComponent<Renderer>();
		toast.AddComponent<Rigidbody>();
		toast.AddComponent<Collider>();
		Frames(1);
	}

	void Stay(int frames, float deltaTime = 0.1f) {
		for (int i = 0; i < frames; i++) {
			// Sending the contact before each step lets the grill act on the toast on every frame.
			grill.SendMessage("OnTriggerStay", toast.GetComponent<Collider>());
			Engine.Frame(deltaTime);
		}
	}

	[Fact]
	public void ClickedOnTheToastBrownsThenAutoOffPushesAndSpinsIt() {
		toaster.timed = 2.95f;
		toaster.gameObject.SendMessage("OnMouseDown");
		Assert.True(toaster.power);
		Assert.Equal("Self-Illumin/Diffuse", toaster.renderer.material.shader.name);
		// Twenty 0.1 s steps, 2 s of a 2.95 s timer: the handle is at its 0.4 stop, the antenna
		// near its stop, the grill glowing grillColor2, and the toast only slightly browned.
		Stay(20);
		Assert.Equal(0.4f, toaster.handle.transform.position.y, 3);
		Assert.InRange(toaster.antenna.transform.position.y, 1.5f, 2);
		Assert.Equal(new Color(1, 0.5f, 0).ToString(), grill.renderer.material.GetColor("_Emission").ToString());
		Assert.InRange(toast.renderer.material.color.r, 0.99f, 0.9999f);
		Stay(10);
		// Ten more steps reach 3.0 s: the shader is back to Diffuse, but the toast has not yet
		// moved.
		Assert.Equal("Diffuse", toaster.renderer.material.shader.name);
		var body = toast.GetComponent<Rigidbody>();
		Assert.Equal(Vector3.zero.ToString(), body.velocity.ToString());
		Stay(1);
		Assert.False(toaster.power);
		// The next stay turns the power off and pushes the toast up at EjectPower 40.
		Assert.Equal(new Vector3(0, 40, 0).ToString(), body.velocity.ToString());
		// Smoke switched on by hand survives one frame with no spin; on the frame after, the toast
		// spins and the smoke is switched off.
		smoke.emit = true;
		Frames(1, 0.1f);
		Assert.Equal(Vector3.zero.ToString(), body.angularVelocity.ToString());
		Assert.True(smoke.emit);
		Frames(1, 0.1f);
		Assert.NotEqual(Vector3.zero.ToString(), body.angularVelocity.ToString());
		Assert.False(smoke.emit);
		Frames(10, 0.1f);
		Assert.Equal(1, toaster.handle.transform.position.y, 3);
	}

	[Fact]
	public void ASecondClickTurnsThePowerOffAfterATenthOfASecond() {
		toaster.gameObject.SendMessage("OnMouseDown");
		Frames(5, 0.1f);
		toaster.gameObject.SendMessage("OnMouseDown");
		Assert.True(toaster.power);
		// After the second click, 0.05 s keeps the power on and a further 0.1 s turns it off.
		Frames(1, 0.05f);
		Assert.True(toaster.power);
		Frames(1, 0.1f);
		Assert.False(toaster.power);
		Stay(1);
		Assert.Equal(40, toast.GetComponent<Rigidbody>().velocity.y);
	}

	[Fact]
	public void BurnTexturesFollowTheRedAndSmokeStartsBelow0_4() {
		toast.renderer.material.color = new Color(0.79f, 0.79f, 0.79f);
		// Red 0.79 selects burns[1], 0.59 burns[2], and only 0.39 starts smoke; the toaster was
		// never clicked, so the toast is not pushed.
		Stay(1);
		Assert.Same(burns[1], toast.renderer.material.mainTexture);
		toast.renderer.material.color = new Color(0.59f, 0.59f, 0.59f);
		Stay(1);
		Assert.Same(burns[2], toast.renderer.material.mainTexture);
		Assert.False(smoke.emit);
		toast.renderer.material.color = new Color(0.39f, 0.39f, 0.39f);
		Stay(1);
		Assert.True(smoke.emit);
		Assert.Equal(Vector3.zero.ToString(), toast.GetComponent<Rigidbody>().velocity.ToString());
	}

	[Fact]
	public void AClickReturnsTheToastToItsStart() {
		var start = new GameObject("start").transform;
		start.position = new Vector3(1, 2, 3);
		start.rotation = Quaternion.Euler(0, 30, 0);
		toast.AddComponent<Toast>().initPosition = start;
		toast.transform.position = new Vector3(5, 9, 5);
		toast.transform.rotation = Quaternion.Euler(40, 0, 0);
		Frames(1);
		// The click copies both position and rotation from initPosition.
		toast.SendMessage("OnMouseDown");
		Assert.Equal(start.position, toast.transform.position);
		Assert.Equal(start.rotation, toast.transform.rotation);
	}
}
