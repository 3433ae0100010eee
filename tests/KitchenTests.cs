/*
 * Plays the kitchen scene through GameTest's helpers. Kitchen sets one level flag and loads scene
 * 2, OpenKitchen runs out the 15 s story and closes the level popup so customers start, and
 * WaitFor polls up to 60 × 30 = 1800 frames for a bubble. Tests then cook, pour and drag food to
 * where customers stand (customer 1 at 2.561424, 0.1779598), and check labels, coins, ticks,
 * timers and the scene Host.level points to. End screens settle at 0.2260547, -0.271213, and
 * positions are compared to two decimals.
 */
using UnityEngine;
using Xunit;

public class KitchenTests : GameTest
{
	[Fact]
	public void LevelOneStartsWithItsLabelsItemsAndStory ()
	{
		GameManager.Instance.CoinsScore = 40;
		Kitchen (1);
		Assert.Equal ("5", Get<tk2dTextMesh> ("CustomerNo").text);
		Assert.Equal ("40", Get<tk2dTextMesh> ("TotalCoins").text);
		Assert.False (Get<BoxCollider> ("sprFries").enabled);
		Assert.False (Get<BoxCollider> ("sprPopCorn").enabled);
		Assert.False (Get<BoxCollider> ("sprFruitBowl").enabled);
		Assert.Equal (1, Get<tk2dSprite> ("sprCokeLock").color.a);
		// gotItBtn stays off through 13 s of the story and is on by 14.5 s, so OpenKitchen's 15 s
		// run is long enough to tap it.
		Host.Run (13);
		Assert.False (Get<tk2dButton> ("gotItBtn").enabled);
		Host.Run (1.5f);
		Assert.True (Get<tk2dButton> ("gotItBtn").enabled);
		Tap ("gotItBtn", "gotitBtnPressed");
		Assert.Contains ("sound: LEVEL -- 01", Log);
		Tap ("levelPopUp", "popupCrcossBtn");
		Assert.Null (Find ("levelPopUp"));
	}

	[Fact]
	public void EachLevelOffersItsOwnItems ()
	{
		PlayerPrefsX.SetBool ("JUICES_LOCKED", false);
		// Customer counts follow 2 × level + 3: 5, 7, 9, 11 and 13, so level 4 gives 11. Each
		// Kitchen call resets all five flags and reloads scene 2, so an item enabled for one level
		// is checked as off on the next.
		Kitchen (2);
		Assert.Equal ("7", Get<tk2dTextMesh> ("CustomerNo").text);
		Assert.True (Get<BoxCollider> ("sprFries").enabled);
		Assert.Equal (0, Get<tk2dSprite> ("sprCokeLock").color.a);
		Kitchen (3);
		Assert.Equal ("9", Get<tk2dTextMesh> ("CustomerNo").text);
		Assert.True (Get<BoxCollider> ("sprPopCorn").enabled);
		Assert.False (Get<BoxCollider> ("sprFries").enabled);
		Kitchen (4);
		Assert.Equal ("11", Get<tk2dTextMesh> ("CustomerNo").text);
		Assert.True (Get<BoxCollider> ("sprFruitBowl").enabled);
		Assert.False (Get<BoxCollider> ("sprPopCorn").enabled);
	}

	[Fact]
	public void LockedLevelFiveShowsTheLockDialogWithTimeFrozen ()
	{
		// With level 5 locked, the kitchen opens the lock dialog instead of the level popup and
		// stops time, and the dialog's button leaves Host.level at 5.
		PlayerPrefsX.SetBool ("LEVEL5_LOCKED", true);
		Kitchen (5);
		Assert.Equal ("13", Get<tk2dTextMesh> ("CustomerNo").text);
		Assert.NotNull (Find ("dialogBox"));
		Assert.Null (Find ("levelPopUp"));
		Assert.Equal (0, Time.timeScale);
		Tap ("dialogBox", "lockeddialogBtn");
		Assert.Equal (5, Host.level);
	}

	[Fact]
	public void CustomersWalkInOnTheirTimersAndLeaveUnserved ()
	{
		// Times are counted after OpenKitchen's 15 s. Customer 1 is still at the origin at 4.4 s;
		// by 10.7 s it has reached its spot with bubble, life bar and order voice; customer 2 is
		// at x = 0 by 17.7 s; at 24.0 s customer 1's bubble and bar are gone while customer 2
		// waits.
		OpenKitchen (1);
		Host.Run (4.4f);
		AssertAt (0, 0, "sprCharacter1");
		Host.Run (6.3f);
		AssertAt (2.561424f, 0.1779598f, "sprCharacter1");
		Assert.NotNull (Find ("sprCharacter1Bubble"));
		Assert.NotNull (Find ("sprCharacter1LifeBar"));
		Assert.Contains ("sound: male MAY I HAVE A BURGER WITH JUICE - 02", Log);
		Host.Run (7);
		Assert.Equal (0, Find ("sprCharacter2").transform.position.x, 2);
		Host.Run (6.3f);
		Assert.Null (Find ("sprCharacter1Bubble"));
		Assert.Null (Find ("sprCharacter1LifeBar"));
		Assert.NotNull (Find ("sprCharacter2Bubble"));
		// Another 60 s with nobody served ends level 1 on the game-over screen with time stopped.
		Host.Run (60);
		AssertAt (0.2260547f, -0.271213f, "GameOver");
		Assert.Equal (0, Time.timeScale);
		Assert.True (GameManager.Instance.isGameover);
	}

	[Fact]
	public void OnLevelThreeOneCustomerLeavingEndsTheGame ()
	{
		// On level 3 a single unserved customer is enough: 27.2 s after opening, the game-over
		// screen is in place.
		OpenKitchen (3);
		Host.Run (27.2f);
		AssertAt (0.2260547f, -0.271213f, "GameOver");
	}

	[Fact]
	public void BurgerCooksAndGoesOnTheBun ()
	{
		OpenKitchen (1);
		WaitFor ("sprCharacter1Bubble");
		Tap ("sprBurgerBtn", "burgerBtn");
		Assert.NotNull (Find ("sprBurgerLower"));
		Tap ("sprPattiesBtn", "pattieBtn");
		// The patty is not ready at 5.5 s, when the drag is refused, but is ready by 5.7 s, the
		// wait CookBurger relies on, and the patty tool is on at 5.8 s.
		Host.Run (5.5f);
		Assert.False (Host.Drag ("sprCookedPattie", 0, 0));
		Host.Run (0.3f);
		Assert.True (GameManager.Instance.isPattieToolEnable);
		// Two misses in a row check that a drop away from the bun snaps the patty back to its pan
		// spot each time, not only once.
		for (int miss = 0; miss < 2; miss++) {
			Host.Drag ("sprCookedPattie", 0, -3);
			AssertAt (1.109862f, -2.01243f, "sprCookedPattie");
		}
		// A drop on the bun at the origin consumes the cooked patty, adds the patty and top
		// sprites, and gives the lower bun a Drag so it can be served.
		Assert.True (Host.Drag ("sprCookedPattie", 0, 0));
		Assert.Null (Find ("sprCookedPattie"));
		Assert.NotNull (Find ("sprBurgerPattie"));
		Assert.NotNull (Find ("sprBurgerUpper"));
		Assert.NotNull (Find ("sprBurgerLower").GetComponent<Drag> ());
	}

	[Fact]
	public void BurnedPattyPulsesUntilItGoesInTheBin ()
	{
		OpenKitchen (1);
		WaitFor ("sprCharacter1Bubble");
		Tap ("sprBurgerBtn", "burgerBtn");
		Tap ("sprPattiesBtn", "pattieBtn");
		// Left 7.8 s, past the 5.8 s of a good patty, the patty burns: a pointer appears and its
		// scale moves away from 1. Dropped on the bun, it leaves the bun alone. Dropped at the bin
		// point, it is hidden with its scale reset to 1, the bun is cleared and the patty button
		// comes back on.
		Host.Run (7.8f);
		var patty = Find ("sprCookedPattie");
		Assert.NotNull (Find ("sprPointerInd"));
		Assert.NotEqual (1, patty.transform.localScale.x);
		Host.Drag ("sprCookedPattie", 0, 0);
		Assert.NotNull (Find ("sprBurgerLower"));
		Host.Drag ("sprCookedPattie", -4.258497f, -2.864416f);
		Assert.Null (Find ("sprPointerInd"));
		Assert.False (patty.activeSelf);
		Assert.Equal (1, patty.transform.localScale.x);
		Assert.Null (Find ("sprBurgerLower"));
		Assert.True (Get<tk2dButton> ("sprPattiesBtn").enabled);
	}

	[Fact]
	public void LevelThreeBurgerTakesSaladThenTheTop ()
	{
		// On level 3 the burger has no top after the patty; the salad button adds the salad, then
		// the top, and makes the burger draggable.
		OpenKitchen (3);
		WaitFor ("sprCharacter1Bubble");
		CookBurger ();
		Assert.Null (Find ("sprBurgerUpper"));
		Tap ("sprSaladBtn", "burgerSaladbtn");
		Assert.NotNull (Find ("sprBurgerSalad"));
		Assert.NotNull (Find ("sprBurgerUpper"));
		Assert.NotNull (Find ("sprBurgerLower").GetComponent<Drag> ());
	}

	[Fact]
	public void HotDogIsBuiltAndServed ()
	{
		// LEVEL5_LOCKED is cleared first, because the locked case opens the lock dialog instead.
		// The sausage is ready by 4.8 s. Serving the hot dog marks customer 1's JuiceTick but
		// plays no payment sound, just as a burger alone earns no coins.
		PlayerPrefsX.SetBool ("LEVEL5_LOCKED", false);
		OpenKitchen (5);
		WaitFor ("sprCharacter1Bubble");
		Tap ("sprHotDogBtn", "hotDogPattieBtn");
		Tap ("sprChickenBtn", "chickenBtn");
		Host.Run (4.8f);
		Assert.True (GameManager.Instance.isHotDogPattieToolEnable);
		Assert.True (Host.Drag ("sprCookedPattieHotDog", 0, 0));
		Assert.NotNull (Find ("sprHotDogBurgerPattie"));
		Assert.True (Get<tk2dButton> ("sprKetchupBtn").enabled);
		Tap ("sprKetchupBtn", "ketchupBtn");
		Assert.True (Host.Drag ("sprHotDogBurger", 2.561424f, 0.1779598f));
		Assert.NotNull (Find ("sprCharacter1JuiceTick"));
		Assert.Null (Find ("sprHotDogBurger"));
		Assert.DoesNotContain ("sound: coinpayment1", Log);
	}

	[Fact]
	public void OrangeJuicePoursIntoADraggableCup ()
	{
		// Tapping the juice button shows the cup at full alpha, and pouring orange makes it
		// draggable. With JUICES_LOCKED not cleared, tapping coke leaves Host.level at 5 instead
		// of pouring.
		OpenKitchen (1);
		WaitFor ("sprCharacter1Bubble");
		Tap ("sprJuiceBtn", "JuiceBtn");
		Assert.Equal (1, Get<tk2dSprite> ("sprJuiceCup").color.a);
		Tap ("sprOrangejuiceBtn", "OrangeJuiceBtn");
		Assert.NotNull (Find ("sprJuiceCup").GetComponent<Drag> ());
		Assert.Contains ("sound: juicepouring", Log);
		Tap ("sprCokejuiceBtn", "cokeJuiceBtn");
		Assert.Equal (5, Host.level);
	}

	[Fact]
	public void UnlockedJuicesPourTheirColour ()
	{
		// With juices unlocked, strawberry leaves Host.level at 2 and tints the pour animation's
		// green channel to 61/255, checked to three decimals.
		PlayerPrefsX.SetBool ("JUICES_LOCKED", false);
		OpenKitchen (1);
		WaitFor ("sprCharacter1Bubble");
		Tap ("sprJuiceBtn", "JuiceBtn");
		Tap ("sprStrawberryjuiceBtn", "strawberryJuiceBtn");
		Assert.Equal (2, Host.level);
		Assert.Equal (61f / 255f, Get<tk2dSprite> ("sprJuiceAnim").color.g, 3);
	}

	[Fact]
	public void ServingACompleteOrderPays ()
	{
		OpenKitchen (1);
		WaitFor ("sprCharacter1Bubble");
		CookBurger ();
		// Coins stay at 0 after the burger alone and become 20 once the juice completes customer
		// 1's order, and CustomerNo drops from 5 to 4.
		Host.Drag ("sprBurgerLower", 2.561424f, 0.1779598f);
		Assert.NotNull (Find ("sprCharacter1BurgerTick"));
		Assert.Equal ("0", Get<tk2dTextMesh> ("TotalCoins").text);
		PourJuice ();
		Host.Drag ("sprJuiceCup", 2.561424f, 0.1779598f);
		Assert.NotNull (Find ("sprCharacter1JuiceTick"));
		Assert.Contains ("sound: male THANK - U", Log);
		Assert.Equal ("20", Get<tk2dTextMesh> ("TotalCoins").text);
		Assert.Equal ("4", Get<tk2dTextMesh> ("CustomerNo").text);
		Assert.Null (Find ("sprStarBright1"));
		// The payment coins are gone within 1 s. The first star lights only after a further 7 s,
		// when the life bar's x scale reads 3.6, while the second star stays dark.
		Host.Run (1);
		Assert.Null (Find ("sprCharacter1PaymentCoins"));
		Host.Run (7);
		Assert.Equal (3.6f, Find ("sprlifebar").transform.localScale.x, 2);
		Assert.NotNull (Find ("sprStarBright1"));
		Assert.Null (Find ("sprStarBright2"));
	}

	[Fact]
	public void ServingEveryCustomerCompletesTheLevel ()
	{
		// After all five customers are served, CustomerNo reads 0, the level-complete screen stops
		// time, and the logged leaderboard score is 100.
		CompleteLevelOne ();
		AssertAt (0.2260547f, -0.271213f, "GameLevelComplete");
		Assert.Equal (0, Time.timeScale);
		Assert.NotNull (Find ("NextLevelBtn"));
		Assert.Equal ("0", Get<tk2dTextMesh> ("CustomerNo").text);
		Assert.Contains ("leaderboard YOUR_LEADERBOARD_ID: 100", Log);
	}

	[Fact]
	public void TheSpinWheelOpensTheNextLevel ()
	{
		CompleteLevelOne ();
		Tap ("NextLevelBtn", "nextLevelBtn");
		// The wheel opens with time stopped, yet its circle has turned after Host.Run(1) between
		// the two SpinBtn taps: the first tap starts it and the second stops it.
		AssertAt (-0.026979f, -0.004193f, "SpinGame");
		Assert.Equal (0, Time.timeScale);
		Tap ("SpinStopBtn", "SpinBtn");
		Host.Run (1);
		Assert.NotEqual (0, Find ("SpinCircle").transform.eulerAngles.z);
		Tap ("SpinStopBtn", "SpinBtn");
		Assert.True (Get<tk2dButton> ("level2ItemEnable").enabled);
		Assert.NotNull (Find ("SpinGlow"));
		// Winning fries clears the isLevel2 pref, which MapTests shows leaves level 2 playable,
		// and points Host.level at 2; one frame later the kitchen shows level 2's seven customers.
		Tap ("level2ItemEnable", "level2FriesBtn");
		Assert.False (PlayerPrefsX.GetBool ("isLevel2", true));
		Assert.Equal (2, Host.level);
		Host.Frame ();
		Assert.Equal ("7", Get<tk2dTextMesh> ("CustomerNo").text);
	}

	[Fact]
	public void AStopOffTheItemWinsNothing ()
	{
		Kitchen (1);
		// With the level-2 item moved to (3, 0) before the spin, the immediate stop lands off it:
		// no item button is enabled and SpinPlayBtn comes back on.
		Find ("level2ItemEnable").transform.position = new Vector3 (3, 0, 0);
		Tap ("NextLevelBtn", "nextLevelBtn");
		Tap ("SpinStopBtn", "SpinBtn");
		Tap ("SpinStopBtn", "SpinBtn");
		Assert.False (Get<tk2dButton> ("level2ItemEnable").enabled);
		Assert.True (Get<tk2dButton> ("SpinPlayBtn").enabled);
	}

	[Fact]
	public void ReplayAndHome ()
	{
		// Kitchen(1) is reloaded before each button because every tap leaves the kitchen;
		// timeScale is forced to 0 before homeBtn to show that it restores 1.
		Kitchen (1);
		Tap ("replayBtn2", "replayBtn");
		Assert.Equal (4, Host.level);
		Kitchen (1);
		Time.timeScale = 0;
		Tap ("homeBtn", "homeBtn");
		Assert.Equal (1, Host.level);
		Assert.Equal (1, Time.timeScale);
		Kitchen (1);
		Tap ("homeButton", "homeBtnPressed");
		Assert.Equal (1, Host.level);
	}

	[Fact]
	public void VideoCoinsAndAfterGameOver ()
	{
		// From 60 coins, the video reward adds 50 to make 110. The congratulations dialog closes
		// between 2.4 and 2.6 s. afterGameOver removes the prompt and opens the spin wheel with
		// time stopped.
		GameManager.Instance.CoinsScore = 60;
		Kitchen (1);
		Assert.NotNull (Find ("showAd"));
		Tap ("showAd", "afterVideoadFunc");
		Assert.Equal ("110", Get<tk2dTextMesh> ("TotalCoins").text);
		Assert.NotNull (Find ("congoDialog"));
		Host.Run (2.4f);
		Assert.NotNull (Find ("congoDialog"));
		Host.Run (0.2f);
		Assert.Null (Find ("congoDialog"));
		Tap ("showAd", "afterGameOver");
		Assert.Null (Find ("showAd"));
		AssertAt (-0.026979f, -0.004193f, "SpinGame");
		Assert.Equal (0, Time.timeScale);
	}

	[Fact]
	public void VideoPromptWaitsForTheLevelsThreshold ()
	{
		// On level 5 the prompt needs 350 coins: 349 shows none, and raising the score to 350
		// shows it on the next frame without a reload, so the threshold is checked again while the
		// scene runs.
		GameManager.Instance.CoinsScore = 349;
		PlayerPrefsX.SetBool ("LEVEL5_LOCKED", false);
		Kitchen (5);
		Assert.Null (Find ("showAd"));
		GameManager.Instance.CoinsScore = 350;
		Host.Frame ();
		Assert.NotNull (Find ("showAd"));
	}

	[Fact]
	public void LevelFiveExtraItemIsTakenOnce ()
	{
		PlayerPrefsX.SetBool ("LEVEL5_LOCKED", false);
		OpenKitchen (5);
		WaitFor ("sprCharacter1Bubble");
		Assert.NotNull (Find ("ch1level5Extraitem"));
		// Item 1 removes customer 1's extra item and closes the dialog after a frame; once used,
		// its button is off the next time the dialog opens. Item 4 adds ch13level5item1, and item
		// 3 removes it again.
		Tap ("buntyButton", "buntyBtn");
		Assert.NotNull (Find ("dialogBoxForSelectingItem"));
		Tap ("ExtraItem1", "item1Pressed");
		Host.Frame ();
		Assert.Null (Find ("ch1level5Extraitem"));
		Assert.Null (Find ("dialogBoxForSelectingItem"));
		Tap ("buntyButton", "buntyBtn");
		Assert.False (Host.Tap ("ExtraItem1", "item1Pressed"));
		Tap ("ExtraItem4", "item4Pressed");
		Host.Frame ();
		Assert.NotNull (Find ("ch13level5item1"));
		Tap ("buntyButton", "buntyBtn");
		Tap ("ExtraItem3", "item3Pressed");
		Host.Frame ();
		Assert.Null (Find ("ch13level5item1"));
	}

	// Serves the five customers of level 1 by hand, signed in, as a player would: customers 2 and
	// 5 want two burgers, customer 3 two juices.
	void CompleteLevelOne ()
	{
		GooglePlayGames.PlayGamesPlatform.Activate ();
		Social.localUser.Authenticate (ok => { });
		OpenKitchen (1);
		// i is zero-based, so i == 2 is the third customer; spot[i] is the x where each customer
		// stands, all at y 0.1779598. Each loop pass repeats the whole pour or cook, since one
		// pass makes one item.
		float[] spot = { 2.561424f, -1.446907f, 2.561424f, -1.446907f, -2.595741f };
		for (int i = 0; i < 5; i++) {
			WaitFor ("sprCharacter" + (i + 1) + "Bubble");
			for (int cups = i == 2 ? 2 : 1; cups > 0; cups--) {
				PourJuice ();
				Host.Drag ("sprJuiceCup", spot[i], 0.1779598f);
			}
			for (int burgers = i == 1 || i == 4 ? 2 : 1; burgers > 0; burgers--) {
				CookBurger ();
				Host.Drag ("sprBurgerLower", spot[i], 0.1779598f);
			}
		}
		// The final 1.5 s lets the level-complete screen settle before callers check it.
		Host.Run (1.5f);
	}
}
