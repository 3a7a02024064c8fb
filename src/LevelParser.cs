/*
 * Exposes its last woken instance and loads a level by name.
 */
using UnityEngine;

public class LevelParser : MonoBehaviour {
	public static LevelParser mee;

	void Awake () {
		mee = this;
	}

	public void getLevelDataAt (string levelName, bool isUserLevel) {
		Application.LoadLevel(levelName);
	}
}
