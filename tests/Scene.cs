using UnityEngine;
using Xunit;

// The game keeps its state in statics, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Scene {
	// Starts a scene through the example, with the game's statics as a fresh start leaves them;
	// a level's intro is skipped unless asked for.
	public static void Start (string scene, bool android = false, bool intro = false) {
		Introcam.isskiped = !intro;
		Leveltarget.skipIt = TutorialCheck.inTutorialMoode = Editortarget.ispaused = false;
		Inventory.IsTestingModeEnabled = Menu.Isdialymode = Menu_Vallavex.canPlayChallenge = false;
		MainView.allobjs.Clear();
		RTController.InventortList.Clear();
		Program.Start(scene, android);
	}

	public static void Run (params string[] commands) {
		foreach (string c in commands) Program.Command(c);
	}

	public static string LastPiece => MainView.allobjs.Count == 0 ? null : MainView.allobjs[^1].name;
}
