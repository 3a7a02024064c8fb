using UnityEngine;

public class Menu : MonoBehaviour {
	public static bool Isdialymode;		// the level is played as the daily challenge
}
