using UnityEngine;

public class Leveltarget : MonoBehaviour {
	public static bool isreset;
	public static bool skipIt;		// the next level that loads starts with its intro skipped
	public static float levelStartTime;

	/// <summary>
	/// Restarts the level's timer from now.
	/// </summary>
	public static void ResetTimer () {
		levelStartTime = Time.time;
	}
}
