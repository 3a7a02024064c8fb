using UnityEngine;

public class TutorialCheck : MonoBehaviour {
	public static TutorialCheck mee;
	public static bool inTutorialMoode;
	public static int HelpCount;
	public static string[] ObjecttoSelect = {"BoxBiglThin", "Ramp", "BigCone"};	// the pieces the tutorial asks for, in order
	public GUITexture MainPopUp, helpArrow;
	public Texture[] allTextures;		// the popup's text, one a step
	public Texture2D[] Arrowdirection;
	public GameObject[] planess;

	/// <summary>
	/// Only the tutorial level holds this, so waking turns tutorial mode on at its first step.
	/// </summary>
	void Awake () {
		mee = this;
		inTutorialMoode = true;
		HelpCount = 0;
	}
}
