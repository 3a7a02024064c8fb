/*
 * Drives a level's inventory bar by clicks and drags and checks which piece each click adds to
 * MainView.allobjs. Pausing, testing mode, buttons past 19 and, in the tutorial, pieces other than
 * the step's add none.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// On the example's 1200 by 800 screen, bar button i is centred at x = 94 + 100 i less the scroll,
// y = 750; the next arrow at (1045, 675), the previous one at (75, 675).
public class InventoryTests {
	[Fact]
	public void AClickOnAButtonCreatesItsPiece () {
		Scene.Start("Canyon");
		Scene.Run("click 94 750");
		GameObject piece = MainView.allobjs.Single();
		// With the main camera at (0, 2, 0), pixel (94, 750) gives the direction (-0.546, 0.378,
		// 0.748); 12 along it is (-6.55, 6.53, 8.97), so the piece is expected at (-6.55, 4.53,
		// 0).
		Ray ray = Camera.main.ScreenPointToRay(new Vector3(94, 750, 0));
		Vector3 point = ray.origin + ray.direction * 12;
		Assert.Equal("BoxBiglThin", piece.name);
		Assert.Equal("Inventory", piece.tag);
		Assert.True(piece.transform.position == new Vector3(point.x, point.y - 2, 0));
		Assert.Same(piece, RTController.InventortList.Single());
		Assert.Same(piece, RTController.selectedObject);
		Assert.Same(piece, RTController.highLightedObject);
		Assert.True(GameObject.Find("RTControllers").transform.position == piece.transform.position);
		Assert.All(GameObject.Find("Playarecontrols").transform.Cast<Transform>(), t => Assert.False(t.guiTexture.enabled));
		Assert.Equal("click", GameObject.Find("Soundmanager").GetComponent<AudioSource>().played.name);
	}

	[Fact]
	public void NothingIsCreatedWhilePausedOrTesting () {
		Scene.Start("Canyon");
		Editortarget.ispaused = true;
		Scene.Run("click 94 750");
		Editortarget.ispaused = false;
		Inventory.IsTestingModeEnabled = true;
		Scene.Run("click 94 750");
		Assert.Empty(MainView.allobjs);
	}

	[Fact]
	public void ButtonsFrom20OnCreateNothing () {
		Scene.Start("Canyon");
		// The drag scrolls to the end, where 994 = 94 + 100 × 19 − 900 finds button 19, bomb, so
		// 1094 is button 20.
		Scene.Run("drag 600 780 -1000", "click 1094 750");
		Assert.Empty(MainView.allobjs);
		Scene.Run("click 994 750");
		Assert.Equal("bomb", Scene.LastPiece);
	}

	[Fact]
	public void TheArrowsScrollToTheLastPiece () {
		Scene.Start("Canyon");
		// Each press of next moves the bar one button, so 19 presses put bomb under x = 94, and
		// one press back brings Booster.
		for (int i = 0; i < 19; i++) Scene.Run("click 1045 675");
		Scene.Run("click 94 750");
		Assert.Equal("bomb", Scene.LastPiece);
		Scene.Run("click 75 675", "click 94 750");
		Assert.Equal("Booster", Scene.LastPiece);
	}

	[Fact]
	public void OnAWideScreenTheLastPieceCanBeScrolledTo () {
		Scene.Start("Canyon", android: true);
		Screen.width = 1920;
		Scene.Run("drag 600 780 -5000", "click 87 750");
		Assert.Equal("bomb", Scene.LastPiece);
	}

	[Fact]
	public void OnAndroidATouchDragScrollsOnlyInTheTopPart () {
		Scene.Start("Canyon", android: true);
		Scene.Run("click 1045 675", "drag 600 500 -100", "click 94 750");
		Assert.Equal("BoxBiglThin", Scene.LastPiece);
		Scene.Run("drag 600 700 -100", "click 94 750");
		Assert.Equal("BoxSmallThin", Scene.LastPiece);
	}

	[Fact]
	public void TheTutorialTakesOnlyThePieceOfItsStep () {
		Scene.Start("Tutorial");
		TutorialCheck tutorial = TutorialCheck.mee;
		// Button 5 is not BoxBiglThin, the piece step 0 asks for, so it makes nothing.
		Scene.Run("click 594 750");
		Assert.Empty(MainView.allobjs);
		Assert.Equal(0, TutorialCheck.HelpCount);
		Scene.Run("click 94 750", "wait 5");
		Assert.Equal("BoxBiglThin", Scene.LastPiece);
		Assert.Equal(1, TutorialCheck.HelpCount);
		Assert.Same(tutorial.allTextures[1], tutorial.MainPopUp.texture);
		Assert.Same(tutorial.Arrowdirection[2], tutorial.helpArrow.texture);
		Assert.True(tutorial.helpArrow.enabled && tutorial.helpArrow.GetComponent<tweenTexture>().enabled);
		float y = tutorial.helpArrow.transform.position.y;
		// The range allows the tween's height of 0.02 each way about 0.58; a y other than exactly
		// 0.58 shows the tween moved the arrow.
		Assert.InRange(y, 0.56f, 0.60f);
		Assert.NotEqual(0.58f, y);
	}
}
