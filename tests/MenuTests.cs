/*
 * Clicks the menu at the centres below and checks which panels sit at the origin, which counts as
 * up, along with the menu's static flags. Each main button raises its panel and puts the menu
 * down. The daily button raises the popup only while a challenge is playable. The popup's play
 * loads the list's level in daily mode, and close restores the menu.
 */
using UnityEngine;
using Xunit;

// On the example's screen the menu's buttons are centred at: Options (600, 640), Play level
// (600, 480), User levels (600, 320), Daily challenge (600, 160); the popup's close (960, 640)
// and play (600, 240).
public class MenuTests {
	static bool Up (string panel) => GameObject.Find(panel).transform.position == new Vector3(0, 0, 0);

	[Fact]
	public void TheDailyChallengePopupPlaysTheListsLevelInDailyMode () {
		Scene.Start("Menu");
		Scene.Run("click 600 160");
		Assert.True(Up("DailyPopup"));
		Assert.False(Up("MainMenu") || Menu_Vallavex.InMenuActive);
		Scene.Run("click 600 240");
		Assert.True(Menu.Isdialymode);
		Assert.Equal("Canyon", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(640, "OptionsPanel")]
	[InlineData(480, "LevelSelection")]
	[InlineData(320, "UserLevels")]
	public void EachButtonBringsUpItsPanelAndPutsTheMenuDown (int y, string panel) {
		Scene.Start("Menu");
		// Menu_Vallavex.Start runs on this first frame and puts the panels down; before it they
		// sit at the origin.
		Scene.Run("wait 1");
		Assert.False(Up(panel));
		Scene.Run("click 600 " + y);
		Assert.True(Up(panel));
		Assert.False(Up("MainMenu") || Menu_Vallavex.InMenuActive);
	}

	[Fact]
	public void WithNoChallengeThePopupStaysDown () {
		Scene.Start("Menu");
		Menu_Vallavex.canPlayChallenge = false;
		Scene.Run("click 600 160");
		Assert.False(Up("DailyPopup"));
		Assert.True(Up("MainMenu") && Menu_Vallavex.InMenuActive);
	}

	[Fact]
	public void CloseBringsTheMenuBackAndAPanelThatIsDownIsNotHit () {
		Scene.Start("Menu");
		// The first click lands where the popup's play button would be, while the popup is still
		// down.
		Scene.Run("click 600 240", "click 600 160", "click 960 640", "click 600 240", "wait 1");
		Assert.False(Up("DailyPopup"));
		Assert.True(Up("MainMenu") && Menu_Vallavex.InMenuActive);
		Assert.False(Menu.Isdialymode);
		Assert.Equal("Menu", Application.loadedLevelName);
	}
}
