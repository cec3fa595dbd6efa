// Stand-in for the Unity engine: the scene objects, Debug, Application and Random that the game
// calls, and no more. It draws nothing; a scene is only the objects held in memory.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {
	public class Object {
		public string name;

		/// <summary>
		/// A new GameObject carrying a copy of each of the original's components, field values
		/// copied.
		/// </summary>
		public static Object Instantiate(Object original) {
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)");
			for (int i = 0; i < source.components.Count; i++) {
				Component clone = (Component)source.components[i].MemberwiseClone();
				clone.gameObject = copy;
				if (clone is Transform) {
					// The copy starts at the scene's root, as Unity's does.
					copy.transform = (Transform)clone;
					copy.transform.parent = null;
					copy.components[0] = clone;
					continue;
				}
				copy.components.Add(clone);
				MonoBehaviour.Register(clone as MonoBehaviour);
			}
			return copy;
		}

		/// <summary>
		/// Takes the object out of the scene: it leaves its parent and its behaviours no longer
		/// start.
		/// </summary>
		public static void Destroy(Object obj) {
			GameObject gameObject = (GameObject)obj;
			gameObject.transform.parent = null;
			for (int i = 0; i < gameObject.components.Count; i++) {
				MonoBehaviour.Unregister(gameObject.components[i] as MonoBehaviour);
			}
		}
	}

	public class GameObject : Object {
		internal List<Component> components = new List<Component>();
		public Transform transform;

		public GameObject(string name) {
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
		}

		public Component GetComponent(Type type) {
			for (int i = 0; i < components.Count; i++) {
				if (type.IsInstanceOfType(components[i])) {
					return components[i];
				}
			}
			return null;
		}

		/// <summary>
		/// Adds the component and calls its Awake at once, as Unity does.
		/// </summary>
		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			MonoBehaviour behaviour = component as MonoBehaviour;
			if (behaviour != null) {
				MonoBehaviour.Register(behaviour);
				behaviour.Call("Awake");
			}
			return component;
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}

		public Component GetComponent(Type type) {
			return gameObject.GetComponent(type);
		}
	}

	public class Transform : Component {
		public Transform parent;
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}

	public static class Application {
		public static string dataPath {
			get { return Directory.GetCurrentDirectory(); }
		}
	}

	public static class Random {
		private static System.Random _random = new System.Random();

		/// <summary>
		/// An int from min to max - 1.
		/// </summary>
		public static int Range(int min, int max) {
			return _random.Next(min, max);
		}
	}
}
