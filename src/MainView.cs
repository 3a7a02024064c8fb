using UnityEngine;
using System.Collections.Generic;

public class MainView : MonoBehaviour {
	public static List<GameObject> allobjs = new List<GameObject>();	// every piece in the level
}
