// Stand-in for the Unity engine: only the members this project calls.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Component {
		/// <summary>
		/// This stub makes gameObject a settable field that AddComponent assigns, whereas Unity's
		/// gameObject is read-only.
		/// </summary>
		public GameObject gameObject;

		public T GetComponent<T> () {
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class GameObject {
		static List<GameObject> scene = new List<GameObject>();
		string name;
		List<Component> components = new List<Component>();

		public GameObject (string name) {
			this.name = name;
			scene.Add(this);
		}

		// The newest: a scene built again is the one found.
		public static GameObject Find (string name) {
			return scene.LastOrDefault(o => o.name == name);
		}

		public T GetComponent<T> () {
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		/// <summary>
		/// If no component has the method, this stub does nothing, whereas Unity by default logs an
		/// error.
		/// </summary>
		public void SendMessage (string methodName) {
			foreach (Component component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	// Kept in memory for the run.
	public static class PlayerPrefs {
		static Dictionary<string, object> values = new Dictionary<string, object>();

		public static void SetString (string key, string value) {
			values[key] = value;
		}

		public static void SetInt (string key, int value) {
			values[key] = value;
		}

		public static string GetString (string key, string defaultValue) {
			return (string)values.GetValueOrDefault(key, defaultValue);
		}

		public static int GetInt (string key, int defaultValue) {
			return (int)values.GetValueOrDefault(key, defaultValue);
		}
	}
}

namespace UnityEngine.UI {
	public class Text : Component {
		public string text;
	}

	public class Image : Component {
	}
}
