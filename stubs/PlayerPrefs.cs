// Stand-in for the Unity engine's PlayerPrefs (not the engine): typed keys kept in memory, written
// to a JSON file by Save and read back from it by the next run.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine {
	public static class PlayerPrefs {
		static Dictionary<string, object> prefs;

		/// <summary>Where Save writes; beside the program unless set.</summary>
		public static string path = Path.Combine(System.AppContext.BaseDirectory, "PlayerPrefs.json");

		static Dictionary<string, object> Prefs { get { if (prefs == null) Load(); return prefs; } }

		public static int GetInt(string key) { return Prefs.TryGetValue(key, out var v) && v is int i ? i : 0; }
		public static float GetFloat(string key) { return Prefs.TryGetValue(key, out var v) && v is float f ? f : 0; }
		public static string GetString(string key) { return Prefs.TryGetValue(key, out var v) && v is string s ? s : ""; }
		public static void SetInt(string key, int value) { Prefs[key] = value; }
		public static void SetFloat(string key, float value) { Prefs[key] = value; }
		public static void SetString(string key, string value) { Prefs[key] = value ?? ""; }
		public static void DeleteAll() { Prefs.Clear(); }

		public static void Save() {
			var file = new Stored();
			foreach (var pair in Prefs)
				if (pair.Value is int i) file.ints[pair.Key] = i;
				else if (pair.Value is float f) file.floats[pair.Key] = f;
				else file.strings[pair.Key] = (string)pair.Value;
			File.WriteAllText(path, JsonSerializer.Serialize(file));
		}

		/// <summary>What a new run starts from: the last Save's file, or nothing.</summary>
		public static void Load() {
			prefs = new Dictionary<string, object>();
			if (!File.Exists(path)) return;
			var file = JsonSerializer.Deserialize<Stored>(File.ReadAllText(path));
			foreach (var pair in file.ints) prefs[pair.Key] = pair.Value;
			foreach (var pair in file.floats) prefs[pair.Key] = pair.Value;
			foreach (var pair in file.strings) prefs[pair.Key] = pair.Value;
		}

		class Stored {
			public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
			public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
			public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
		}
	}
}
