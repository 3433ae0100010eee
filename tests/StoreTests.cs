/*
 * Loads the splash first so the first-launch defaults exist, then the store scene, index 5, and
 * checks its purchases, scrolling and back button.
 */
using UnityEngine;
using Xunit;

public class StoreTests : GameTest
{
	[Fact]
	public void BuyingAsksTheStoreWhichAnswersUnpaid ()
	{
		Load (0);
		Load (5);
		Assert.Contains ("ad: show 5", Log);
		Tap ("buyAllBtn", "Buy_All_ButtonClick");
		Tap ("buyJuicesBtn", "Buy_All_JuiceFlavours_Click");
		Tap ("buyLevelFiveBtn", "Buy_LevelFive_Click");
		// Every purchase comes back unpaid, so both locked flags stay true.
		Assert.Contains ("billing: buy all_items: not paid", Log);
		Assert.Contains ("billing: buy all_juice_flavours: not paid", Log);
		Assert.Contains ("billing: buy level_five: not paid", Log);
		Assert.True (PlayerPrefsX.GetBool ("LEVEL5_LOCKED"));
		Assert.True (PlayerPrefsX.GetBool ("JUICES_LOCKED"));
		// The lowest x of Content over 90 frames should be about -19.2; 1.2 seconds later it has
		// settled at its resting position.
		float left = 0;
		for (int frame = 0; frame < 90; frame++) {
			Host.Frame ();
			left = System.Math.Min (left, Find ("Content").transform.position.x);
		}
		Assert.Equal (-19.19965f, left, 2);
		Host.Run (1.2f);
		AssertAt (-0.3345349f, -0.9852509f, "Content");
		// With time stopped, Back restores a time scale of 1 and returns to scene 1.
		Time.timeScale = 0;
		Tap ("backBtn", "backButton");
		Assert.Equal (1, Time.timeScale);
		Assert.Equal (1, Host.level);
	}
}
