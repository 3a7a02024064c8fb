// The start: it plays the Unity engine's part for the game's scripts. It builds the scenes in code
// with just what the scripts look up, loads one, then runs frames from commands on standard input.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program {
	public static void Main (string[] args) {
		// The first argument other than android names the scene, and android anywhere sets the
		// platform: no arguments load Menu on LinuxPlayer, and "Canyon android" loads Canyon on
		// Android.
		Start(args.FirstOrDefault(a => a != "android") ?? "Menu", args.Contains("android"));
		// Prints the status after every command until standard input ends; a command that throws
		// ends the program.
		for (string line; (line = Console.ReadLine()) != null;) {
			Command(line);
			Console.WriteLine(Status());
		}
	}

	/// <summary>
	/// LoadLevel only records the name; the frame here builds the scene at its end, after giving
	/// any scene already loaded one last frame. The new scripts are awake but do not start until
	/// the next frame, the first command's.
	/// </summary>
	public static void Start (string scene, bool android) {
		Screen.width = 1200;
		Screen.height = 800;
		Application.platform = android ? RuntimePlatform.Android : RuntimePlatform.LinuxPlayer;
		// Menu builds the menu; any other name builds a level, with the tutorial parts only for
		// Tutorial.
		Engine.sceneBuilder = name => { if (name == "Menu") BuildMenu(); else BuildLevel(name == "Tutorial"); };
		Application.LoadLevel(scene);
		Engine.Frame();
	}

	// click X Y: a click at pixel (X, Y), Y from the bottom; drag X Y DX: a touch at (X, Y) moving
	// by DX; wait N: N frames with no input.
	public static void Command (string line) {
		string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		// The invariant culture makes 0.5 parse the same in every locale; a missing or non-numeric
		// word throws.
		float N (int i) => float.Parse(w[i], CultureInfo.InvariantCulture);
		switch (w.FirstOrDefault()) {
			case "click": Engine.Frame(new Vector3(N(1), N(2), 0)); break;
			case "drag": Engine.Frame(null, new Touch { phase = TouchPhase.Moved, position = new Vector2(N(1), N(2)), deltaPosition = new Vector2(N(3), 0) }); break;
			// N(1) is rechecked on each pass: 2.5 runs three frames, and 0 or less runs none.
			case "wait": for (int i = 0; i < N(1); i++) Engine.Frame(); break;
			default: Console.WriteLine("commands: click X Y | drag X Y DX | wait N"); break;
		}
	}

	public static string Status () {
		var cameras = new[] {"MainCamera", "Cam2"}.Select(GameObject.FindWithTag).Where(g => g != null && g.camera.enabled);
		var pieces = MainView.allobjs.Select(p => p.name + " " + p.transform.position);
		string status = $"level={Application.loadedLevelName} camera={string.Join(",", cameras.Select(g => g.name))} pieces=[{string.Join("; ", pieces)}]"
			+ $" InMenuActive={Menu_Vallavex.InMenuActive} Isdialymode={Menu.Isdialymode}";
		if (TutorialCheck.inTutorialMoode) status += " tutorial step=" + TutorialCheck.HelpCount;
		// Menu_Vallavex.mee is static and outlives the menu scene, so panels are reported only
		// while the menu is loaded.
		if (Application.loadedLevelName != "Menu") return status;
		var menu = Menu_Vallavex.mee;
		var panels = new[] {menu.mainMenu, menu.options, menu.levelSelection, menu.userlvl, menu.dailyPopup};
		// Up means within 1e-5 of the origin; a panel put down sits at (0, -2, 0) by default.
		return status + " up=" + string.Join(",", panels.Where(p => p.transform.position == new Vector3(0, 0, 0)).Select(p => p.name));
	}

	static GameObject Obj (string name, float x, float y, GameObject parent = null) {
		var g = new GameObject(name);
		g.transform.position = new Vector3(x, y, 0);
		// Set after the position, so the child keeps its world position and then moves along with
		// any later move of its parent.
		g.transform.parent = parent?.transform;
		return g;
	}

	// A GUITexture 120 by 60 pixels, centred at (x, y) of the screen.
	static GUITexture Tex (string name, float x, float y, GameObject parent = null, Texture texture = null) {
		var t = Obj(name, x, y, parent).AddComponent<GUITexture>();
		// Centred on the screen point: OptionBtn at (0.5, 0.8) covers x 540 to 660 and y 610 to
		// 670 from the bottom.
		t.pixelInset = new Rect(-60, -30, 120, 60);
		t.texture = texture;
		return t;
	}

	static void BuildMenu () {
		var controller = Obj("MenuController", 0, 0);
		// AddComponent wakes each script at once, in this order, so mee is set first; the panel
		// fields are filled after Awake but before Start runs.
		var menu = controller.AddComponent<Menu_Vallavex>();
		controller.AddComponent<LevelParser>();
		controller.AddComponent<MironoJsonListParser>();
		controller.AddComponent<MenuBtns>();
		menu.mainMenu = Obj("MainMenu", 0, 0);
		Tex("OptionBtn", 0.5f, 0.8f, menu.mainMenu);
		Tex("PlaylvlBtn", 0.5f, 0.6f, menu.mainMenu);
		Tex("UserlvlBtn", 0.5f, 0.4f, menu.mainMenu);
		Tex("DialyChallengeBtn", 0.5f, 0.2f, menu.mainMenu);
		menu.options = Obj("OptionsPanel", 0, 0);
		menu.levelSelection = Obj("LevelSelection", 0, 0);
		menu.userlvl = Obj("UserLevels", 0, 0);
		menu.dailyPopup = Obj("DailyPopup", 0, 0);
		Tex("dailypopupclose", 0.8f, 0.8f, menu.dailyPopup);
		Tex("DialychallengePlaylvlBtn", 0.5f, 0.3f, menu.dailyPopup);
	}

	// The intro camera starts on the first of its two waypoints, loops, and flies there and back.
	static void BuildLevel (bool tutorial) {
		var main = Obj("Main Camera", 0, 2);
		main.tag = "MainCamera";
		main.AddComponent<Camera>();
		main.AddComponent<RTCameraController>();
		var intro = Obj("IntroCam", -2, 2);
		intro.tag = "Cam2";
		intro.AddComponent<Camera>();
		var introcam = intro.AddComponent<Introcam>();
		introcam.waypoints = new[] {Obj("Waypoint0", -2, 2).transform, Obj("Waypoint1", 0, 2).transform};
		introcam.loop = true;
		introcam.waypointRadius = 0.01f;
		var controls = Obj("Controls", 0, 0);
		Tex("Left", 0.1f, 0.1f, controls);
		Tex("Right", 0.25f, 0.1f, controls);
		Tex("Skip", 0.9f, 0.1f);
		var playarea = Obj("Playarecontrols", 0, 0);
		Tex("Move", 0.1f, 0.3f, playarea);
		Tex("Rotate", 0.2f, 0.3f, playarea);
		Obj("RTControllers", 0, 0).AddComponent<RTController>();
		var sound = Obj("Soundmanager", 0, 0);
		sound.AddComponent<AudioSource>();
		// Only slot 4 is filled, and Resources.Load gives null for a missing file.
		var sounds = sound.AddComponent<Soundmanager>().sounds = new AudioClip[5];
		sounds[4] = Resources.Load("Sounds/click") as AudioClip;
		Obj("Inventory", 0, 0).AddComponent<Inventory>();
		if (!tutorial) return;
		var check = Obj("TutorialCheck", 0, 0).AddComponent<TutorialCheck>();
		check.allTextures = Enumerable.Range(0, 6).Select(i => Resources.Load("Tutorial/step" + i) as Texture).ToArray();
		check.Arrowdirection = Enumerable.Range(0, 3).Select(i => Resources.Load("Tutorial/arrow" + i) as Texture2D).ToArray();
		check.MainPopUp = Tex("MainPopUp", 0.5f, 0.5f, null, check.allTextures[0]);
		check.helpArrow = Tex("helpArrow", 0.08f, 0.8f, null, check.Arrowdirection[0]);
		// Woken by AddComponent before being disabled; a disabled script gets no Start or Update
		// from the frame.
		check.helpArrow.gameObject.AddComponent<tweenTexture>().enabled = false;
		check.helpArrow.gameObject.AddComponent<iTween>().enabled = false;
		check.planess = Enumerable.Range(0, 3).Select(i => Obj("Plane" + i, 0, 0)).ToArray();
		check.planess[1].SetActive(false);
		check.planess[2].SetActive(false);
	}
}
