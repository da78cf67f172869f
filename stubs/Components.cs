// Stand-in for the Unity engine's built-in components (not the engine): plain holders, nothing is
// drawn, heard or simulated.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public enum Space { World, Self }

	/// <summary>No hierarchy is needed, so local and world values are the same.</summary>
	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Vector3 localPosition { get { return position; } set { position = value; } }
		public Quaternion localRotation { get { return rotation; } set { rotation = value; } }

		/// <summary>The rotation as degrees in 0..360 about x, y and z (applied z, then x, then y).</summary>
		public Vector3 eulerAngles {
			get {
				float x = rotation.x, y = rotation.y, z = rotation.z, w = rotation.w;
				return new Vector3(Degrees(Math.Asin(Math.Clamp(2 * (w * x - y * z), -1, 1))),
					Degrees(Math.Atan2(2 * (x * z + w * y), 1 - 2 * (x * x + y * y))),
					Degrees(Math.Atan2(2 * (x * y + w * z), 1 - 2 * (x * x + z * z))));
			}
			set { rotation = Quaternion.Euler(value.x, value.y, value.z); }
		}

		public Vector3 localEulerAngles { get { return eulerAngles; } set { eulerAngles = value; } }

		static float Degrees(double radians) {
			var degrees = (float)(radians * 180 / Math.PI);
			return degrees < 0 ? degrees + 360 : degrees;
		}

		public void Translate(Vector3 translation) { Translate(translation, Space.Self); }

		public void Translate(Vector3 translation, Space relativeTo) {
			position = position + (relativeTo == Space.Self ? rotation * translation : translation);
		}

		public void Rotate(Vector3 eulerAngles) { Rotate(eulerAngles.x, eulerAngles.y, eulerAngles.z, Space.Self); }
		public void Rotate(float xAngle, float yAngle, float zAngle) { Rotate(xAngle, yAngle, zAngle, Space.Self); }

		public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo) {
			var turn = Quaternion.Euler(xAngle, yAngle, zAngle);
			rotation = relativeTo == Space.Self ? rotation * turn : turn * rotation;
		}
	}

	public class Renderer : Component {
		bool disabled;
		Material shared;
		public bool enabled { get { return !disabled; } set { disabled = !value; } }
		public Material material { get { return shared ??= new Material(); } set { shared = value; } }
	}

	public class Material : Object {
		readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
		public Texture mainTexture;
		public Shader shader;

		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
		public void SetColor(string propertyName, Color color) { colors[propertyName] = color; }

		/// <summary>"_Color" starts white, other colours black.</summary>
		public Color GetColor(string propertyName) {
			return colors.TryGetValue(propertyName, out var c) ? c : propertyName == "_Color" ? Color.white : Color.black;
		}
	}

	public class Shader : Object {
		static readonly Dictionary<string, Shader> shaders = new Dictionary<string, Shader>();

		public static Shader Find(string name) {
			if (!shaders.TryGetValue(name, out var shader)) shaders[name] = shader = new Shader { name = name };
			return shader;
		}
	}

	public class Texture : Object { }

	public class Texture2D : Texture {
		public Texture2D(int width, int height) { }
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public float volume = 1;
		public bool isPlaying { get; private set; }

		/// <summary>Seconds since Play: each frame adds its deltaTime while playing.</summary>
		public float time;

		public void Play() {
			isPlaying = true;
			time = 0;
		}
		public void Stop() { isPlaying = false; }

		/// <summary>Plays the clip on a new "One shot audio" object at that point.</summary>
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) {
			var go = new GameObject("One shot audio");
			go.transform.position = position;
			var source = go.AddComponent<AudioSource>();
			source.clip = clip;
			source.Play();
		}
	}

	public class Camera : Behaviour {
		public float fieldOfView = 60;
	}

	public class Rigidbody : Component {
		public bool isKinematic;
		public Vector3 velocity;
		public Vector3 angularVelocity;

		public void AddForce(float x, float y, float z) { velocity = velocity + new Vector3(x, y, z); }
		public void AddTorque(float x, float y, float z) { angularVelocity = angularVelocity + new Vector3(x, y, z); }
	}

	public class Collider : Component {
		public Rigidbody attachedRigidbody { get { return GetComponent<Rigidbody>(); } }
	}

	public class ParticleEmitter : Component {
		public bool emit;
	}

	public class Animator : Behaviour {
		/// <summary>The state last asked for.</summary>
		public string state { get; private set; }

		public void Play(string stateName) { state = stateName; }
	}
}
