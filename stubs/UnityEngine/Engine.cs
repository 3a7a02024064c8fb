// A stand-in for the Unity engine, not the engine: the frame loop that the host runs, and the
// engine's static services, with only the members that the game's scripts call. Nothing is drawn.
using System;
using System.IO;
using System.Linq;

namespace UnityEngine {

// The engine's part, which the host drives: it registers how a scene is built and runs frames.
public static class Engine {
	public static Action<string> sceneBuilder;

	// One frame: Start before a script's first Update, Update, the Invoke calls that are due, then
	// OnGUI. The input given lasts this frame; a level asked for loads at its end.
	public static void Frame(Vector3? click = null, params Touch[] touches) {
		Time.time += Time.deltaTime;
		Input.mousePosition = click ?? Input.mousePosition;
		Input.clicked = click != null;
		Input.touches = touches;
		var scripts = GameObject.scene.SelectMany(g => g.components).OfType<MonoBehaviour>().ToList();
		foreach (var s in scripts.Where(s => s.enabled && !s.started && !s.destroyed)) {
			s.started = true;
			GameObject.Call(s, "Start");
		}
		foreach (var s in scripts.Where(s => s.enabled && s.started && !s.destroyed)) GameObject.Call(s, "Update");
		foreach (var i in MonoBehaviour.invokes.Where(i => i.time <= Time.time).ToList()) {
			MonoBehaviour.invokes.Remove(i);
			if (!i.script.destroyed) GameObject.Call(i.script, i.method);
		}
		foreach (var s in scripts.Where(s => s.enabled && s.started && !s.destroyed)) GameObject.Call(s, "OnGUI");
		Input.clicked = false;
		Input.touches = new Touch[0];
		if (Application.levelToLoad != null) {
			GameObject.scene.Clear();
			MonoBehaviour.invokes.Clear();
			Application.loadedLevelName = Application.levelToLoad;
			Application.levelToLoad = null;
			sceneBuilder(Application.loadedLevelName);
		}
	}
}

public static class Application {
	public static RuntimePlatform platform;
	public static string loadedLevelName;
	internal static string levelToLoad;

	public static void LoadLevel(string name) { levelToLoad = name; }
}

public static class Time {
	public static float deltaTime = 0.02f;
	public static float time;
}

public static class Screen {
	public static int width, height;
}

public static class Input {
	internal static bool clicked;
	public static Vector3 mousePosition;
	public static Touch[] touches = new Touch[0];
	public static int touchCount => touches.Length;

	public static bool GetMouseButtonDown(int button) => clicked && button == 0;
}

// Loads from the Resources folder beside the assembly; null where no such asset is, as in Unity.
public static class Resources {
	public static Object Load(string path) {
		string file = Path.Combine(AppContext.BaseDirectory, "Resources", path), name = Path.GetFileName(path);
		if (File.Exists(file + ".png")) return new Texture2D { name = name };
		if (File.Exists(file + ".prefab")) return new GameObject(name, false);
		if (File.Exists(file + ".json")) return new TextAsset { name = name, text = File.ReadAllText(file + ".json") };
		if (File.Exists(file + ".wav")) return new AudioClip { name = name };
		return null;
	}
}

public class GUIStyleState {
	public Texture2D background;
}

public class GUIStyle {
	public static GUIStyle none = new GUIStyle();
	public GUIStyleState normal = new GUIStyleState();
}

// GUI rects are in pixels from the top left. A button is pressed when this frame's click lands in
// it and, inside a scroll view, within the view's visible rect.
public static class GUI {
	static Vector2 offset;
	static Rect? clip;

	public static void Box(Rect position, string text, GUIStyle style) { }

	public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar) {
		// The view scrolls across no further than its content reaches.
		scrollPosition.x = Math.Clamp(scrollPosition.x, 0, Math.Max(0, viewRect.width - position.width));
		offset = new Vector2(position.x - scrollPosition.x - viewRect.x, position.y - scrollPosition.y - viewRect.y);
		clip = position;
		return scrollPosition;
	}

	public static void EndScrollView() {
		offset = new Vector2();
		clip = null;
	}

	public static bool Button(Rect position, string text, GUIStyle style) {
		var p = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
		return Input.clicked && (clip == null || clip.Value.Contains(p))
			&& new Rect(position.x + offset.x, position.y + offset.y, position.width, position.height).Contains(p);
	}
}
}
