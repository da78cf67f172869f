// Does the host's part for the toaster's scene: the engine and the scene are not here, so this
// builds the objects, sets the fields an inspector would set, and plays the frames through the
// engine stand-in, delivering the clicks and trigger contacts that the mouse and physics would.
using System;
using UnityEngine;

public static class Program {
	public static void Main() {
		var handle = new GameObject("Handle");
		handle.transform.localPosition = new Vector3(0, 1, 0);
		var antenna = new GameObject("Antenna");
		var grill = new GameObject("Grill");
		grill.AddComponent<Renderer>();
		var smoke = new GameObject("Smoke").AddComponent<ParticleEmitter>();
		var eject = grill.AddComponent<Eject>();
		eject.toastBurnTex = new[] { new Texture2D(64, 64), new Texture2D(64, 64), new Texture2D(64, 64) };
		eject.burnSmoke = smoke;
		eject.EjectPower = 3;

		var body = new GameObject("Toaster");
		body.AddComponent<Renderer>();
		var toaster = body.AddComponent<USArmyToaster>();
		toaster.handle = handle;
		toaster.handleStartPosition = 1;
		toaster.handleStopPosition = 0.4f;
		toaster.antenna = antenna;
		toaster.antennaStartPosition = 0;
		toaster.antennaStopPosition = 2;
		toaster.grill = grill;
		toaster.grillColor1 = Color.black;
		toaster.grillColor2 = new Color(1, 0.3f, 0);

		var toastStart = new GameObject("Toast start");
		toastStart.transform.position = new Vector3(0, 0.5f, 0);
		var toast = new GameObject("Toast");
		toast.transform.position = toastStart.transform.position;
		toast.AddComponent<Renderer>();
		var body2 = toast.AddComponent<Rigidbody>();
		var contact = toast.AddComponent<Collider>();
		toast.AddComponent<Toast>().initPosition = toastStart.transform;

		var rig = new GameObject("Camera rig").AddComponent<Gaffer_MilitaryToaster>();
		rig.Cam = new GameObject("Camera").AddComponent<Camera>();
		rig.target = toast.transform;

		const float step = 0.02f;
		// The engine starts the scene's components on its first frame, before any click reaches them.
		Engine.Frame(step);
		Console.WriteLine("Click on the toaster");
		body.SendMessage("OnMouseDown");
		for (int frame = 1; frame <= 400; frame++) {
			// Physics: the toast stays in the grill's trigger until it is pushed out, then rises.
			if (body2.velocity.y == 0) grill.SendMessage("OnTriggerStay", contact);
			toast.transform.position = toast.transform.position + body2.velocity * step;
			Engine.Frame(step);
			if (frame % 50 == 0) Report(body, handle, antenna, toast, smoke);
		}
		Console.WriteLine("Click on the toast");
		toast.SendMessage("OnMouseDown");
		Report(body, handle, antenna, toast, smoke);
	}

	static void Report(GameObject toaster, GameObject handle, GameObject antenna, GameObject toast, ParticleEmitter smoke) {
		var colour = toast.renderer.material.color;
		var body = toast.GetComponent<Rigidbody>();
		Console.WriteLine("t={0:0.00}s handle y={1:0.00} antenna y={2:0.00} toast rgb=({3:0.000}, {4:0.000}, {5:0.000}) at {6}, pushed {7}, spun {8}, smoke {9}, toaster shader {10}",
			Time.time, handle.transform.localPosition.y, antenna.transform.localPosition.y, colour.r, colour.g, colour.b,
			toast.transform.position, body.velocity, body.angularVelocity, smoke.emit,
			toaster.renderer.material.shader.name);
	}
}
