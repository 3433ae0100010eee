/*
 * Drives the menu scene, index 1, through the GameTest helpers: Load starts a scene, Host.Run
 * advances time in seconds, Tap is given an object name and a handler name, and Find, AssertAt and
 * Log check what follows. Some checks depend on earlier loads in the same test, since the rating
 * dialog and ad removal are decided by values kept in PlayerPrefs.
 */
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	[Fact]
	public void IntroStacksTheBurgerThenShowsThePlayButton ()
	{
		Load (1);
		Host.Run (5);
		Assert.Null (Find ("sprPlayBtn"));
		// Five seconds are not enough for the play button; after eight in all, both burger halves
		// sit at their resting positions and the button exists.
		Host.Run (3);
		AssertAt (-2.807214f, -0.6030651f, "sprBurgerLower");
		AssertAt (-2.769164f, -1.230881f, "sprBurgerUpper");
		Assert.NotNull (Find ("sprPlayBtn"));
		// The store button reaches its checked position one second after the play button appears.
		Host.Run (1);
		AssertAt (3.775344f, -2.125044f, "sprStoreBtn");
		Assert.Contains ("Login Sucess", Log);
		Assert.Contains ("ad: banner shown", Log);
		Assert.Contains ("ad: show 0", Log);
	}

	[Fact]
	public void NoAdsOnceTheyAreRemoved ()
	{
		// Clearing this flag before the menu loads makes it hide the banner and skip the ad call
		// that the intro test expects.
		PlayerPrefsX.SetBool ("REMOVEAD_LOCKED", false);
		Load (1);
		Assert.DoesNotContain ("ad: show 0", Log);
		Assert.Contains ("hide admob", Log);
	}

	[Fact]
	public void SettingsShowsAndSwapsTheSoundIcons ()
	{
		Load (1);
		Tap ("settingsBtn", "settingsBtn");
		Assert.NotNull (Find ("MusicON"));
		Assert.NotNull (Find ("VolumeON"));
		// Tapping MusicON swaps it for MusicOFF, and a second settings tap closes the panel, so
		// neither icon remains.
		Tap ("MusicON", "musicOnBtn");
		Assert.Null (Find ("MusicON"));
		Assert.NotNull (Find ("MusicOFF"));
		Tap ("settingsBtn", "settingsBtn");
		Assert.Null (Find ("MusicOFF"));
		Assert.Null (Find ("VolumeON"));
	}

	[Fact]
	public void EscapeOpensTheExitDialogAndNoClosesIt ()
	{
		Load (1);
		Host.Key (KeyCode.Escape);
		Assert.True (Get<Renderer> ("blacksheet").enabled);
		AssertAt (-0.2f, -6.23f, "menuButtons");
		AssertAt (-0.1598663f, 0.1365304f, "exitDialog");
		// Moving the dialog to the origin first shows that a second Escape leaves it there instead
		// of placing it again.
		Find ("exitDialog").transform.position = new Vector3 ();
		Host.Key (KeyCode.Escape);
		AssertAt (0, 0, "exitDialog");
		// No hides the black sheet and moves the menu buttons back; Yes then ends the app.
		Tap ("nobtn", "noBtn");
		Assert.False (Get<Renderer> ("blacksheet").enabled);
		AssertAt (-0.4705421f, -1.903255f, "menuButtons");
		Tap ("yesBtn", "yesBtn");
		Assert.True (Host.hasQuit);
	}

	[Fact]
	public void PlayAndStoreLoadTheirScenes ()
	{
		Load (1);
		// Eight seconds lets the intro finish, so the play button exists to be tapped.
		Host.Run (8);
		Tap ("sprPlayBtn", "playBtnPressed");
		Assert.Equal (3, Host.level);
		Load (1);
		Tap ("storeBtn", "storeBtnPressed");
		Assert.Equal (5, Host.level);
	}

	[Fact]
	public void LinksAndLeaderboard ()
	{
		Load (1);
		Tap ("morefunBtn", "morefunBtnPressed");
		Tap ("showAdsBtn", "customAdmobPressed");
		Social.ReportScore (40, "board", ok => { });
		Tap ("topSaleBtn", "topSaleBtnPressed");
		Assert.Contains ("open url: https://ads.invalid/more-apps", Log);
		Assert.Contains ("open url: https://play.google.com/store/apps/details?id=com.brivabex.elbowsurgerydoctor", Log);
		Assert.Contains ("leaderboard board: 40", Log);
	}

	[Fact]
	public void RateUsDialogComesFromTheSecondOpeningUntilRated ()
	{
		// The first opening never shows the dialog; on the second it arrives between 0.9 and 2.1
		// seconds; once rated, a later opening keeps it away.
		Load (1);
		Host.Run (3);
		AssertAt (0, 10, "RatingDialog");
		Load (1);
		Host.Run (0.9f);
		AssertAt (0, 10, "RatingDialog");
		Host.Run (1.2f);
		AssertAt (0, 0, "RatingDialog");
		Tap ("rateBtn", "rateUs");
		Load (1);
		Host.Run (3);
		AssertAt (0, 10, "RatingDialog");
	}

	[Fact]
	public void RatingButtonsStoreOpenAndRemove ()
	{
		Load (1);
		// Rating stores a flag and a date and opens a store link; after 0.6 seconds the dialog
		// sits off screen.
		Tap ("rateBtn", "rateUs");
		Assert.True (PlayerPrefsX.GetBool ("RatingDialogs"));
		Assert.True (PlayerPrefs.HasKey ("RatingDate"));
		Assert.Contains ("open url: https://itunes.apple.com/", Log);
		Host.Run (0.6f);
		AssertAt (-66, 10, "RatingDialog");
		Tap ("emailBtn", "SendEmail");
		Assert.Contains ("open url: mailto:feedback@studio.example?subject=Feeback%3A%20Kitchen%20Fever%20%7C%20v1.10%20%7C%20IOS&body=", Log);
		// Closing removes the dialog from the scene altogether.
		Tap ("closeBtn", "destroyDialog");
		Assert.Equal ("RatingDialog: not in the scene", Host.Show ("RatingDialog"));
	}
}
