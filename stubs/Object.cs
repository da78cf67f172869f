// Stand-in for the Unity engine (not the engine): objects, components and messages, as src/ calls them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine {
	public class Object {
		public string name;
		internal bool destroyed;

		public static implicit operator bool(Object obj) { return obj is not null && !obj.destroyed; }

		/// <summary>Removed at the end of the frame, as the engine does.</summary>
		public static void Destroy(Object obj) { if (obj is not null) Engine.destroyQueue.Add(obj); }

		/// <summary>The components of that type on the active objects.</summary>
		public static T[] FindObjectsOfType<T>() where T : Component {
			var found = new List<T>();
			foreach (var go in GameObject.all)
				if (go.active && !go.destroyed) found.AddRange(go.components.OfType<T>().Where(c => !c.destroyed));
			return found.ToArray();
		}
	}

	public sealed class GameObject : Object {
		internal static readonly List<GameObject> all = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		bool activeSelf = true;

		public GameObject() : this("New Game Object") { }

		readonly Transform ownTransform;

		public GameObject(string name) {
			this.name = name;
			all.Add(this);
			ownTransform = AddComponent<Transform>();
		}

		/// <summary>Throws once the object is destroyed, as the engine does.</summary>
		public Transform transform {
			get { return destroyed ? throw new InvalidOperationException(name + " has been destroyed") : ownTransform; }
		}
		public GameObject gameObject { get { return this; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public bool active { get { return activeSelf; } set { activeSelf = value; } }
		public void SetActive(bool value) { activeSelf = value; }

		/// <summary>An active object by name, else null.</summary>
		public static GameObject Find(string name) {
			foreach (var go in all)
				if (go.activeSelf && !go.destroyed && go.name == name) return go;
			return null;
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		/// <summary>
		/// Binds the component to this object before its constructor runs; a constructor that throws
		/// is reported and the component kept, as the engine does.
		/// </summary>
		public Component AddComponent(Type type) {
			var component = (Component)RuntimeHelpers.GetUninitializedObject(type);
			component.gameObject = this;
			component.name = name;
			components.Add(component);
			try {
				type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
					.Invoke(component, null);
			} catch (TargetInvocationException e) {
				Engine.Report(type.Name + " constructor", e.InnerException);
			}
			return component;
		}

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

		public Component GetComponent(Type type) {
			foreach (var c in components)
				if (!c.destroyed && type.IsInstanceOfType(c)) return c;
			return null;
		}

		/// <summary>Calls the named method on each component; one that returns IEnumerator runs as a coroutine.</summary>
		public void SendMessage(string methodName, object value = null) {
			foreach (var c in components.ToArray())
				if (c is MonoBehaviour mb && !c.destroyed) Engine.Call(mb, methodName, value, true);
		}

		/// <summary>There is no hierarchy here, so this reaches the same components as SendMessage.</summary>
		public void BroadcastMessage(string methodName, object parameter) { SendMessage(methodName, parameter); }
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Camera camera { get { return gameObject.camera; } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component {
		bool disabled;
		public bool enabled { get { return !disabled; } set { disabled = !value; } }
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		public void StartCoroutine(string methodName) { Engine.Call(this, methodName, null, false); }

		public static void print(object message) { Console.WriteLine(message); }
	}
}
