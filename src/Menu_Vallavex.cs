/*
 * Moves the menu's panels on screen, to the origin, or off it, to downPos, and tracks whether the
 * main menu is up. The static calls reach the panels through mee, which is set on waking, so they
 * need Awake to have run. Start puts every other panel down and raises the main menu.
 */
using UnityEngine;

public class Menu_Vallavex : MonoBehaviour {
	public static bool InMenuActive, InOptionsActive, canPlayChallenge;
	public static Menu_Vallavex mee;
	public GameObject mainMenu, options, levelSelection, userlvl, dailyPopup;	// panels holding their buttons
	public Vector3 downPos = new Vector3(0, -2, 0);		// off screen

	void Awake () {
		mee = this;
	}

	void Start () {
		foreach (GameObject panel in new GameObject[] {options, levelSelection, userlvl, dailyPopup})
			Down(panel);
		MenuUp();
	}

	static void Up (GameObject panel) {
		panel.transform.position = new Vector3(0, 0, 0);
	}

	static void Down (GameObject panel) {
		panel.transform.position = mee.downPos;
	}

	public static void MenuUp () { Up(mee.mainMenu); InMenuActive = true; }
	public static void MenuDown () { Down(mee.mainMenu); InMenuActive = false; }
	public static void OptionsUp () { Up(mee.options); }
	public static void levelSelectionUp () { Up(mee.levelSelection); }
	public static void userlvlUp () { Up(mee.userlvl); }
	public void DailychallangeUp () { Up(dailyPopup); }
	public static void DailychallangeDown () { Down(mee.dailyPopup); }
}
