// Stand-in for the Unity engine and the Android activity's Java side: only the members called.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Reflection;

namespace UnityEngine;

public class Component
{
	public GameObject gameObject;
	public Collider2D collider2D => GetComponent<Collider2D>();
	public AudioSource audio => GetComponent<AudioSource>();

	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
	internal bool started;

	/// <summary>
	/// Only non-public methods are found, unlike Unity's SendMessage, which also reaches public
	/// ones.
	/// </summary>
	internal void Send(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class Transform : Component
{
	public Vector3 position;
	public Transform parent;

	public Transform GetChild(int index) => GameObject.all.Where(g => g.transform.parent == this).ElementAt(index).transform;
}

public class Collider2D : Component
{
}

public class AudioClip
{
	public string name;
}

public class AudioSource : Component
{
	public void PlayOneShot(AudioClip clip) => Console.WriteLine("PlayOneShot " + clip.name);
}

public class GameObject
{
	// Outside Unity's API: the scene and its frame.
	public static List<GameObject> all = new List<GameObject>();
	public string name;
	public int layer;
	public bool activeSelf = true;
	public Transform transform = new Transform();
	List<Component> components = new List<Component>();

	public GameObject(string name)
	{
		this.name = name;
		transform.gameObject = this;
		all.Add(this);
	}

	public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

	public static GameObject Find(string name) => all.Find(g => g.name == name && g.activeInHierarchy);

	public T AddComponent<T>() where T : Component, new()
	{
		T component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

	public void SetActive(bool value) => activeSelf = value;

	public void SendMessage(string method)
	{
		foreach (MonoBehaviour script in components.OfType<MonoBehaviour>())
			script.Send(method);
	}

	static IEnumerable<MonoBehaviour> Scripts() => all.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>());

	public static void RunFrame()
	{
		foreach (MonoBehaviour script in Scripts().Where(s => !s.started))
		{
			script.started = true;
			// Each script runs Awake then Start before the next script's Awake, unlike Unity,
			// which calls Awake on every script of the scene before any Start.
			script.Send("Awake");
			script.Send("Start");
		}
		foreach (MonoBehaviour script in Scripts().Where(s => s.started))
			script.Send("Update");
		Input.touch = null;
		Input.key = null;
	}
}

public struct LayerMask
{
	public int value;

	public static implicit operator int(LayerMask mask) => mask.value;

	public static implicit operator LayerMask(int value) => new LayerMask { value = value };
}

public enum KeyCode
{
	Escape
}

public static class Input
{
	// The frame's touch and key, set by the host.
	public static Vector3? touch;
	public static KeyCode? key;

	public static Vector3 mousePosition => touch ?? Vector3.Zero;

	public static bool GetMouseButtonDown(int button) => button == 0 && touch != null;

	public static bool GetKeyDown(KeyCode code) => key == code;
}

public class Camera
{
	public static Camera main = new Camera();

	/// <summary>
	/// Returns the point unchanged, unlike Unity, which converts screen pixels to world coordinates
	/// through the camera.
	/// </summary>
	public Vector3 ScreenToWorldPoint(Vector3 point) => point;
}

public static class Physics2D
{
	// Every layer but Ignore Raycast (2).
	public const int DefaultRaycastLayers = ~(1 << 2);

	public static Collider2D OverlapPoint(Vector3 point, LayerMask layerMask) => GameObject.all.Where(g => g.activeInHierarchy && (layerMask >> g.layer & 1) == 1 && g.transform.position == point)
		.Select(g => g.GetComponent<Collider2D>()).FirstOrDefault(c => c != null);
}

public static class Debug
{
	public static void Log(object message) => Console.WriteLine(message);
}

public static class Application
{
	public static void LoadLevel(int index) => Console.WriteLine("LoadLevel " + index);

	public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);

	public static void Quit() => Console.WriteLine("Quit");
}

public static class PlayerPrefs
{
	static Dictionary<string, int> saved = new Dictionary<string, int>();

	public static bool HasKey(string key) => saved.ContainsKey(key);

	public static int GetInt(string key) => saved.GetValueOrDefault(key);

	public static void SetInt(string key, int value) => saved[key] = value;

	/// <summary>
	/// Empty body: values live only in the static dictionary for the process, while Unity writes
	/// them to disk.
	/// </summary>
	public static void Save()
	{
	}
}

public class AndroidJavaObject
{
	string name;

	public AndroidJavaObject(string name) => this.name = name;

	public void Call(string method, params object[] args) => Console.WriteLine(name + "." + method + "(" + string.Join(", ", args) + ")");

	public T Call<T>(string method, params object[] args)
	{
		Call(method, args);
		return default;
	}
}

public class AndroidJavaClass : AndroidJavaObject
{
	public AndroidJavaClass(string name) : base(name)
	{
	}

	public T GetStatic<T>(string field) => (T)(object)new AndroidJavaObject(field);
}

