// A stand-in for the Unity engine, not the engine: the scene's objects and components, with only
// the members that the game's scripts call. Nothing is drawn or heard.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

public class Object {
	public string name { get; set; }
	internal bool destroyed;

	public static Object Instantiate(Object original) {
		var g = (GameObject)original;
		return new GameObject(g.name + "(Clone)") { tag = g.tag };
	}

	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
		var g = (GameObject)Instantiate(original);
		g.transform.position = position;
		return g;
	}

	public static void Destroy(Object obj) {
		obj.destroyed = true;
		if (obj is Component c) c.gameObject.components.Remove(c);
	}
}

public class GameObject : Object {
	internal static List<GameObject> scene = new List<GameObject>();
	internal List<Component> components = new List<Component>();
	bool activeSelf = true;
	public string tag = "Untagged";
	public Transform transform { get; }

	public GameObject(string name) : this(name, true) { }

	internal GameObject(string name, bool inScene) {
		this.name = name;
		transform = new Transform { gameObject = this };
		if (inScene) scene.Add(this);
	}

	bool active => activeSelf && (transform.parent == null || transform.parent.gameObject.active);
	public GUITexture guiTexture => GetComponent<GUITexture>();
	public Camera camera => GetComponent<Camera>();

	public void SetActive(bool value) { activeSelf = value; }

	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

	// Like Unity's serializer for a scene's component, a null public GUIStyle field or element
	// gets a new GUIStyle; then the script wakes.
	public T AddComponent<T>() where T : Component, new() {
		var c = new T { gameObject = this };
		components.Add(c);
		foreach (var f in typeof(T).GetFields()) {
			if (f.FieldType == typeof(GUIStyle) && f.GetValue(c) == null) f.SetValue(c, new GUIStyle());
			if (f.GetValue(c) is GUIStyle[] styles)
				for (int i = 0; i < styles.Length; i++) styles[i] ??= new GUIStyle();
		}
		Call(c, "Awake");
		return c;
	}

	public void SendMessage(string methodName, object value) {
		if (components.ToList().Count(c => Call(c, methodName, value)) == 0)
			Console.WriteLine("SendMessage " + methodName + " has no receiver!");
	}

	public static GameObject Find(string name) => scene.FirstOrDefault(g => g.active && g.name == name);

	public static GameObject FindWithTag(string tag) => scene.FirstOrDefault(g => g.active && g.tag == tag);

	// Calls a script's method by name, as the engine does; what it throws is printed, as Unity logs it.
	internal static bool Call(Component c, string methodName, params object[] args) {
		var m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if (m == null) return false;
		try { m.Invoke(c, m.GetParameters().Length == 0 ? null : args); }
		catch (TargetInvocationException e) { Console.WriteLine(e.InnerException.GetType().Name + ": " + e.InnerException.Message); }
		return true;
	}
}

public class Component : Object {
	public GameObject gameObject { get; internal set; }
	public Transform transform => gameObject.transform;
	public GUITexture guiTexture => gameObject.guiTexture;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Behaviour : Component {
	public bool enabled = true;
}

public class MonoBehaviour : Behaviour {
	internal static List<(MonoBehaviour script, string method, float time)> invokes = new List<(MonoBehaviour, string, float)>();
	internal bool started;

	public static void print(object message) { Console.WriteLine(message); }

	public void Invoke(string methodName, float time) { invokes.Add((this, methodName, Time.time + time)); }
}

// Position is in world space; moving a parent moves its children with it.
public class Transform : Component, IEnumerable {
	Vector3 pos;
	Transform par;
	readonly List<Transform> children = new List<Transform>();

	public Vector3 position {
		get => pos;
		set {
			foreach (var child in children) child.position += value - pos;
			pos = value;
		}
	}

	public Transform parent {
		get => par;
		set {
			par?.children.Remove(this);
			par = value;
			value?.children.Add(this);
		}
	}

	public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();
}

// A perspective camera at its position looking along +z, 60 degrees of vertical field of view.
public class Camera : Behaviour {
	public static Camera main => GameObject.scene
		.Where(g => g.tag == "MainCamera").Select(g => g.camera).FirstOrDefault(c => c != null && c.enabled);

	public Ray ScreenPointToRay(Vector3 position) {
		float tan = (float)Math.Tan(Math.PI / 6), aspect = (float)Screen.width / Screen.height;
		var d = new Vector3((2 * position.x / Screen.width - 1) * tan * aspect, (2 * position.y / Screen.height - 1) * tan, 1);
		return new Ray(transform.position, d * (1 / Vector3.Distance(d, new Vector3(0, 0, 0))));
	}
}

public class GUITexture : Behaviour {
	public Texture texture;
	public Rect pixelInset;

	// In pixels from the bottom left, as Input.mousePosition is.
	public Rect GetScreenRect() {
		var p = transform.position;
		return new Rect(pixelInset.x + p.x * Screen.width, pixelInset.y + p.y * Screen.height, pixelInset.width, pixelInset.height);
	}
}

// There is no sound device: the clip is kept and printed.
public class AudioSource : Behaviour {
	public AudioClip played;

	public void PlayOneShot(AudioClip clip) {
		played = clip;
		Console.WriteLine("PlayOneShot " + clip?.name);
	}
}

public class Texture : Object { }

public class Texture2D : Texture { }

public class TextAsset : Object {
	public string text;
}

public class AudioClip : Object { }
}
