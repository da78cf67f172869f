// Stand-in for the Unity engine's input (not the engine): the example or a test sets keys, axes,
// the mouse and touches where the device would.
using System.Collections.Generic;

namespace UnityEngine {
	public enum KeyCode { Space, UpArrow, DownArrow, RightArrow, LeftArrow }

	public struct Touch {
		public Vector2 position { get; set; }
	}

	public static class Input {
		static readonly HashSet<string> held = new HashSet<string>();
		static readonly HashSet<string> down = new HashSet<string>();
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		public static Vector3 mousePosition { get; set; }
		public static Touch[] touches { get; set; } = new Touch[0];
		public static int touchCount { get { return touches.Length; } }

		public static bool GetKey(string name) { return held.Contains(name); }
		public static bool GetKey(KeyCode key) { return held.Contains(Name(key)); }
		public static bool GetKeyDown(string name) { return down.Contains(name); }
		public static float GetAxis(string axisName) { return axes.TryGetValue(axisName, out var v) ? v : 0; }

		/// <summary>A key going down also reads as key-down until the end of the next frame.</summary>
		public static void SetKey(string name, bool pressed) {
			if (pressed && held.Add(name)) down.Add(name);
			if (!pressed) held.Remove(name);
		}

		public static void SetKey(KeyCode key, bool pressed) { SetKey(Name(key), pressed); }
		public static void SetAxis(string axisName, float value) { axes[axisName] = value; }

		static string Name(KeyCode key) {
			switch (key) {
				case KeyCode.UpArrow: return "up";
				case KeyCode.DownArrow: return "down";
				case KeyCode.RightArrow: return "right";
				case KeyCode.LeftArrow: return "left";
				default: return "space";
			}
		}

		internal static void EndFrame() { down.Clear(); }

		internal static void Reset() {
			held.Clear();
			down.Clear();
			axes.Clear();
			mousePosition = Vector3.zero;
			touches = new Touch[0];
		}
	}
}
