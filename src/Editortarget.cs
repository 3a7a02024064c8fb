/*
 * A static pause flag; tests expect no pieces made while set.
 */
using UnityEngine;

public class Editortarget : MonoBehaviour {
	public static bool ispaused;
}
