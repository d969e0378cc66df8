// A plain stand-in for the Unity engine, not on these machines: only the members called.
using System.Collections.Generic;

namespace UnityEngine {
	public class GameObject {
		public static List<GameObject> scene = new List<GameObject> ();
		public string name;
		public bool activeSelf = true;
		object script;

		public GameObject (string name) { this.name = name; scene.Add (this); }
		public GameObject gameObject { get { return this; } }
		public static GameObject Find (string name) { return scene.Find (o => o.activeSelf && o.name == name); }
		public void SetActive (bool value) { activeSelf = value; }
		public T GetComponent<T> () where T : class { return script as T; }

		/// <summary>
		/// Each call replaces the single stored script, so GetComponent sees only the last one
		/// added, unlike Unity, where an object keeps every added component.
		/// </summary>
		public T AddComponent<T> () where T : MonoBehaviour, new () {
			script = new T { gameObject = this };
			return (T) script;
		}
	}

	public class MonoBehaviour { public GameObject gameObject; }

	public class AudioSource { public void Play () {} }

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int> ();
		public static int GetInt (string key) { int value; ints.TryGetValue (key, out value); return value; }
		public static void SetInt (string key, int value) { ints[key] = value; }
		public static void Save () {}
	}
}

namespace UnityEngine.UI {
	public class Text { public string text; }
	public class Image : MonoBehaviour {}
}
