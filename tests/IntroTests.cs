/*
 * Checks that a level's intro hands over to the main camera. During the intro Cam2 is on, the main
 * camera off, Controls hidden, Skip shown and Introcam.nowstart false; AssertHandedOver checks the
 * reverse and that IntroCam has lost its Introcam. Handover comes at the intro's end, looped or
 * not, on the frame after a click in Skip, or on the first frame when skipIt is set.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class IntroTests {
	static bool Camera (string tag) => GameObject.FindWithTag(tag).camera.enabled;
	static bool ControlsShown => GameObject.Find("Controls").transform.Cast<Transform>().All(t => t.guiTexture.enabled);

	static void AssertHandedOver () {
		Assert.True(Camera("MainCamera"));
		Assert.False(Camera("Cam2"));
		Assert.True(ControlsShown);
		Assert.False(GameObject.Find("Skip").guiTexture.enabled);
		Assert.True(Introcam.nowstart);
		Assert.Null(GameObject.Find("IntroCam").GetComponent<Introcam>());
	}

	[Fact]
	public void IntroPlaysToItsEndAndHandsOver () {
		Scene.Start("Canyon", intro: true);
		Scene.Run("wait 10");
		Assert.False(Camera("MainCamera"));
		Assert.True(Camera("Cam2"));
		Assert.False(ControlsShown);
		Assert.True(GameObject.Find("Skip").guiTexture.enabled);
		Assert.False(Introcam.nowstart);
		float before = Time.time;
		Scene.Run("wait 100");
		AssertHandedOver();
		Assert.True(Leveltarget.levelStartTime > before);
	}

	[Fact]
	public void AnIntroWithoutLoopHandsOverAtItsLastWaypoint () {
		Scene.Start("Canyon", intro: true);
		GameObject.Find("IntroCam").GetComponent<Introcam>().loop = false;
		Scene.Run("wait 100");
		AssertHandedOver();
	}

	[Fact]
	public void OnlyAClickInsideSkipHandsOverTheNextFrame () {
		Scene.Start("Canyon", intro: true);
		// Skip is centred at (1080, 80) and spans 1020 to 1140 by 50 to 110, so a click at the
		// screen centre misses it.
		Scene.Run("wait 10", "click 600 400", "wait 1");
		Assert.True(Camera("Cam2"));
		Scene.Run("click 1080 80");
		Assert.True(Camera("Cam2"));
		Scene.Run("wait 1");
		AssertHandedOver();
	}

	[Fact]
	public void SkipItStartsTheNextLoadSkipped () {
		Scene.Start("Canyon", intro: true);
		Leveltarget.skipIt = true;
		Scene.Run("wait 1");
		AssertHandedOver();
	}
}
