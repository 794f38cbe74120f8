// Plain stand-in for the Unity engine: only the members that the project calls.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object { public string name; }
	public class ExecuteInEditMode : System.Attribute { }
	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => GetComponent<Transform>();
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}
	public class MonoBehaviour : Component { }
	public class Transform : Component { public int siblingIndex; public void SetSiblingIndex(int index) => siblingIndex = index; }
	public class RectTransform : Transform { }
	public class GameObject : Object
	{
		static List<GameObject> all = new();
		List<Component> components = new();
		public GameObject(string name) { this.name = name; all.Add(this); }
		public static GameObject Find(string name) => all.Find(o => o.name == name);
		public T GetComponent<T>() { foreach (var c in components) if (c is T t) return t; return default; }
		public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
		public void SendMessage(string method) { foreach (var c in components) c.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, null); }
	}
	public class MovieTexture : Object { public Object audioClip; public bool isPlaying; public void Play() => isPlaying = true; public void Stop() => isPlaying = false; }
	public class Material : Object { public Object mainTexture; }
	public class Renderer : Component { public Material material, sharedMaterial; }
	public class SpriteRenderer : Renderer { }
	/// <summary>
	/// Play has an empty body here; Unity starts playing the clip.
	/// </summary>
	public class AudioSource : Component { public Object clip; public void Play() { } }
	public static class Input
	{
		public static string pressed;
		public static bool GetMouseButtonDown(int button) => pressed == "mouse" + button;
		public static bool GetButtonDown(string name) => pressed == name;
	}
	public static class Application { public static string loadedLevelName; public static void LoadLevel(string name) => loadedLevelName = name; }
	/// <summary>
	/// Reads an environment variable, giving 0 when unset or not numeric; Unity reads saved player
	/// preferences instead.
	/// </summary>
	public static class PlayerPrefs { public static int GetInt(string key) => int.TryParse(System.Environment.GetEnvironmentVariable(key), out int value) ? value : 0; }
	/// <summary>
	/// Returns a new Material named by the path; Unity loads an asset, or gives null if none
	/// exists.
	/// </summary>
	public static class Resources { public static Object Load(string path) => new Material { name = path }; }
}

namespace UnityEngine.UI
{
	public class Image : MonoBehaviour { public Material material; }
}
