// Stand-in for the Unity engine: only the members this project calls.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		// Nothing is unloaded here, so every object outlives a load.
		public static void DontDestroyOnLoad (Object target) {
		}
	}
	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
	}
	public class MonoBehaviour : Component { }
	public class Camera : Component { }
	public class Collider : Component { }

	public class Transform : Component {
		public Vector3 position, eulerAngles;
	}
	public class Animation : Component {
		string played;
		public void Play (string animation) => played = animation;
		public bool IsPlaying (string animation) => played == animation;
	}
	public class GameObject : Object {
		List<Component> components = new List<Component> ();
		public Transform transform;
		/// <summary>
		/// Null here, whereas Unity gives a new object the tag "Untagged".
		/// </summary>
		public string tag;
		public bool activeSelf { get; private set; } = true;
		public Animation animation => components.Find (c => c is Animation) as Animation;

		public GameObject () => transform = AddComponent<Transform> ();

		public void SetActive (bool value) => activeSelf = value;

		public T AddComponent<T> () where T : Component, new() {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		/// <summary>
		/// This tries every component, not only MonoBehaviours as Unity does, and a message with no
		/// receiver passes silently instead of raising Unity's error.
		/// </summary>
		public void SendMessage (string methodName, object value = null) {
			foreach (Component component in components) {
				MethodInfo method = component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
					method.Invoke (component, method.GetParameters ().Length == 0 ? null : new [] { value });
			}
		}
	}
	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
	}
	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int> ();
		public static int GetInt (string key) => ints.GetValueOrDefault (key);
		public static void SetInt (string key, int value) => ints [key] = value;
	}
	public static class Application {
		public static int loadedLevel;
		public static string loadedLevelName;
		/// <summary>
		/// This only records and logs, whereas Unity would change the scene.
		/// </summary>
		public static void LoadLevel (string name) => Debug.Log ("LoadLevel " + (loadedLevelName = name));
		public static void LoadLevel (int index) => Debug.Log ("LoadLevel " + (loadedLevel = index));
	}
	public static class Time {
		public static float deltaTime;
	}
	public static class Debug {
		public static void Log (object message) => System.Console.WriteLine (message);
	}
}
