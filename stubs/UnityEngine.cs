// A plain stand-in for the Unity engine: what src/ calls and example/Host.cs needs to run it.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public enum KeyCode { W }
	public enum QualityLevel { Fast, Fantastic }
	public static class QualitySettings {
		public static QualityLevel currentLevel = QualityLevel.Fantastic;
	}
	public static class Input {
		public static KeyCode? held;
		/// <summary>
		/// Compares with the held field, unlike Unity, which reads the real keyboard.
		/// </summary>
		public static bool GetKey(KeyCode key) => key == held;
	}
	public static class PlayerPrefs {
		static Dictionary<string, int> values = new();
		public static int GetInt(string key) => values.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => values[key] = value;
		/// <summary>
		/// Writes nothing, unlike Unity, which saves preferences to disk.
		/// </summary>
		public static void Save() { }
	}
	public static class Application {
		public static int loadedLevel;
		public static System.Action<int> buildScene;
		public static void LoadLevel(int level) {
			GameObject.live.RemoveAll(g => !g.kept);
			loadedLevel = level;
			buildScene(level);
		}
	}
	public class GameObject {
		public static List<GameObject> live = new();
		public string name;
		public bool activeSelf = true, kept;
		public List<MonoBehaviour> scripts = new();
		public GameObject(string name) { this.name = name; live.Add(this); }
		public void SetActive(bool value) => activeSelf = value;
		public T AddComponent<T>() where T : MonoBehaviour, new() {
			var script = new T { gameObject = this };
			scripts.Add(script);
			return script;
		}
		public T GetComponent<T>() where T : MonoBehaviour => (T)scripts.Find(s => s is T);
		public static GameObject Find(string name) => live.Find(g => g.activeSelf && g.name == name);
	}
	public class MonoBehaviour {
		public GameObject gameObject;
		bool started;
		public T GetComponent<T>() where T : MonoBehaviour => gameObject.GetComponent<T>();
		/// <summary>
		/// Removes the object at once, unlike Unity, where destruction waits until the end of the
		/// current frame.
		/// </summary>
		public static void Destroy(GameObject target) => GameObject.live.Remove(target);
		public static void DontDestroyOnLoad(GameObject target) => target.kept = true;
		void Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
		public static void Frame() {
			foreach (var g in GameObject.live.ToArray())
				if (g.activeSelf)
					foreach (var script in g.scripts) {
						if (!script.started) { script.started = true; script.Call("Start"); }
						script.Call("Update");
					}
		}
	}
	public class Animator : MonoBehaviour {
		public Dictionary<string, bool> bools = new();
		public void SetBool(string name, bool value) => bools[name] = value;
	}
}

namespace UnityEngine.UI {
	public class Text : MonoBehaviour { public string text; }
}
