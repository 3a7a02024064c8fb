using UnityEngine;
using System.Collections.Generic;

public class RTController : MonoBehaviour {
	public static List<GameObject> InventortList = new List<GameObject>();	// pieces taken from the bar
	public static GameObject highLightedObject, selectedObject;
}
