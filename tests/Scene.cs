using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A new, empty scene for each test: the engine, input and saved prefs start clean.</summary>
public abstract class Scene {
	protected Scene() {
		Engine.Reset();
		PlayerPrefs.DeleteAll();
	}

	/// <summary>An object holding a UI Text, as a scene's canvas would.</summary>
	protected static GameObject Label(string name = "label") {
		var go = new GameObject(name);
		go.AddComponent<Text>();
		return go;
	}

	protected static string Shown(GameObject label) { return label.GetComponent<Text>().text; }

	/// <summary>An object named after the field, with a Text and a Renderer, in each empty GameObject
	/// field, as the inspector would wire them.</summary>
	protected static T Fill<T>(T component) {
		foreach (var field in typeof(T).GetFields())
			if (field.FieldType == typeof(GameObject) && field.GetValue(component) == null) {
				var go = Label(field.Name);
				go.AddComponent<Renderer>();
				field.SetValue(component, go);
			}
		return component;
	}

	/// <summary>The objects in the fields prefix1..prefixN (or from another first number), filled first.</summary>
	protected static GameObject[] Wire<T>(T component, string prefix, int count, int first = 1) {
		Fill(component);
		var objects = new GameObject[count];
		for (int i = 0; i < count; i++) objects[i] = (GameObject)typeof(T).GetField(prefix + (i + first)).GetValue(component);
		return objects;
	}

	protected static T Add<T>(string name = "object") where T : Component { return new GameObject(name).AddComponent<T>(); }

	/// <summary>A collider for OnTriggerEnter, as the engine's physics would hand it on.</summary>
	protected static Collider Contact(string name = "other", Vector3 position = default) {
		var other = Add<Collider>(name);
		other.transform.position = position;
		return other;
	}

	/// <summary>The script exceptions that the engine logged while the action ran.</summary>
	protected static string Logged(System.Action action) {
		var log = new System.IO.StringWriter();
		var before = System.Console.Error;
		System.Console.SetError(log);
		try { action(); } finally { System.Console.SetError(before); }
		return log.ToString();
	}

	protected static void Near(Quaternion expected, Quaternion actual) {
		Assert.Equal(new[] { expected.x, expected.y, expected.z, expected.w }.Select(v => System.Math.Round(v, 4)),
			new[] { actual.x, actual.y, actual.z, actual.w }.Select(v => System.Math.Round(v, 4)));
	}

	protected static void Near(Vector3 expected, Vector3 actual) {
		Near(new Quaternion(expected.x, expected.y, expected.z, 0), new Quaternion(actual.x, actual.y, actual.z, 0));
	}

	protected static void Frames(int count, float deltaTime = 1 / 60f) {
		for (int i = 0; i < count; i++) Engine.Frame(deltaTime);
	}
}
