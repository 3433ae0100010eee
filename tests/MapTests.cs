/*
 * Drives the map (scene 3) and level-selection (scene 4) screens through Load, taps and timed
 * runs. The tests check which buttons are on, how long popups last, the camera zoom, logged sounds
 * and URLs, and the scene Host.level points to afterwards.
 */
using UnityEngine;
using Xunit;

public class MapTests : GameTest
{
	[Fact]
	public void BurgerHubZoomsIntoLevelSelectionOnce ()
	{
		Load (3);
		// The hub tap plays the star particles and shows the dark layer. After 1 s the zoom is
		// between 1.5 and 1.7 and a second tap is refused; 2.5 s after the tap, the selection
		// scene (4) is loaded.
		Tap ("sprBugerHubBtn", "BurgerHubBtnPressed");
		Assert.True (Get<ParticleSystem> ("star").playing);
		Assert.Equal (1, Get<tk2dSprite> ("sprDarkLayer").color.a);
		Host.Run (1);
		Assert.InRange (Get<tk2dCamera> ("tk2dCamera").ZoomFactor, 1.5f, 1.7f);
		Assert.False (Host.Tap ("sprBugerHubBtn", "BurgerHubBtnPressed"));
		Host.Run (1.5f);
		Assert.Equal (4, Host.level);
	}

	[Fact]
	public void PopupsHoldTheirButtonsOffForTheirTime ()
	{
		Load (3);
		// pop2 closes within 1.2 s and holds other buttons off while it is open. pop4 lasts
		// between 5.1 and 5.2 s and keeps sprPopCornWorld off until it goes.
		Tap ("sprPopCornWorld", "popcornPressed");
		Assert.NotNull (Find ("pop2"));
		Assert.False (Host.Tap ("sprIceCreamParlor", "donutPressed"));
		Host.Run (1.2f);
		Assert.Null (Find ("pop2"));
		Tap ("sprIceCreamParlor", "donutPressed");
		Host.Run (5.1f);
		Assert.NotNull (Find ("pop4"));
		Assert.False (Get<tk2dButton> ("sprPopCornWorld").enabled);
		Host.Run (0.1f);
		Assert.Null (Find ("pop4"));
		Assert.True (Get<tk2dButton> ("sprPopCornWorld").enabled);
	}

	[Fact]
	public void MapLinksVoiceFishAndBack ()
	{
		Load (3);
		// The hub voice starts between 1.4 and 1.6 s after load. Each store button logs an open
		// url line, and back returns to scene 1.
		Host.Run (1.4f);
		Assert.DoesNotContain ("sound: female VISIT BURGER HUB", Log);
		Host.Run (0.2f);
		Assert.Contains ("sound: female VISIT BURGER HUB", Log);
		Assert.NotEqual (0, Find ("sprFish").transform.position.x);
		Tap ("icecreamBtn", "icecreamPressed");
		Tap ("pizzaBtn", "pizzaPressed");
		Assert.Contains ("open url: https://play.google.com/store/apps/details?id=com.brivabex.ice.cream.maker&hl=en", Log);
		Assert.Contains ("open url: https://play.google.com/store/apps/details?id=com.brivabex.kitchen.pizza.cooking&hl=en", Log);
		Tap ("backBtn", "backBtnPressed");
		Assert.Equal (1, Host.level);
	}

	[Fact]
	public void BrowsingLevelsTurnsPlayOnOnlyForOpenLevels ()
	{
		Load (4);
		// Selection starts on level 1. One step shows level 2 with play off at half alpha; three
		// more reach level 5, where next turns off; four steps back return to level 1 with play on
		// and back off.
		Tap ("nav2", "selectionNextNav");
		Assert.Equal ("lvl 2", SpriteOf (Get<tk2dSprite> ("SelectionImage")));
		Assert.False (Get<tk2dButton> ("playBtn").enabled);
		Assert.Equal (0.5f, Get<tk2dSprite> ("playBtn").color.a);
		for (int i = 0; i < 3; i++) Tap ("nav2", "selectionNextNav");
		Assert.Equal ("lvl 5", SpriteOf (Get<tk2dSprite> ("SelectionImage")));
		Assert.False (Get<tk2dButton> ("nav2").enabled);
		Assert.True (Get<tk2dButton> ("nav1").enabled);
		for (int i = 0; i < 4; i++) Tap ("nav1", "selectionBackNav");
		Assert.Equal ("_0005_level-1", SpriteOf (Get<tk2dSprite> ("SelectionImage")));
		Assert.True (Get<tk2dButton> ("playBtn").enabled);
		Assert.False (Get<tk2dButton> ("nav1").enabled);
		Assert.True (Get<tk2dButton> ("nav2").enabled);
	}

	[Fact]
	public void AnOpenLevelCanBePlayed ()
	{
		// Setting isLevel3 opens level 3, two steps from the start, so play is on at full alpha;
		// play then clears soundVlue3, leaves the other two set, and loads the kitchen.
		GameManager.Instance.isLevel3 = true;
		Load (4);
		Tap ("nav2", "selectionNextNav");
		Tap ("nav2", "selectionNextNav");
		Assert.True (Get<tk2dButton> ("playBtn").enabled);
		Assert.Equal (1, Get<tk2dSprite> ("playBtn").color.a);
		Tap ("playBtn", "playBtnPressed");
		Assert.False (GameManager.Instance.soundVlue3);
		Assert.True (GameManager.Instance.soundVlue2 && GameManager.Instance.soundVlue1);
		Assert.Equal (2, Host.level);
	}

	[Fact]
	public void AWonLevelStaysOpenOnTheNextLaunch ()
	{
		// The prefs are written before GameManager is rebuilt, as on a new launch: isLevel2 false
		// leaves level 2 playable, while isLevel3Locked true keeps level 3 shut.
		PlayerPrefsX.SetBool ("isLevel2", false);
		PlayerPrefsX.SetBool ("isLevel3Locked", true);
		GameManager.Instance = new GameManager ();
		Load (4);
		Tap ("nav2", "selectionNextNav");
		Assert.True (Get<tk2dButton> ("playBtn").enabled);
		Tap ("nav2", "selectionNextNav");
		Assert.False (Get<tk2dButton> ("playBtn").enabled);
	}

	[Fact]
	public void PlayingLevelOneSetsUpTheKitchenForIt ()
	{
		// Play on the default level-1 selection sets isLevel1 and loads scene 2, which one frame
		// later shows 5 customers; back from the selection screen goes to the map, scene 3.
		Load (4);
		Tap ("playBtn", "playBtnPressed");
		Assert.True (GameManager.Instance.isLevel1);
		Assert.Equal (2, Host.level);
		Host.Frame ();
		Assert.Equal ("5", Get<tk2dTextMesh> ("CustomerNo").text);
		Load (4);
		Tap ("backBtn", "backBtnPressed");
		Assert.Equal (3, Host.level);
	}
}
