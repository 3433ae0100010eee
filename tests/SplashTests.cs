/*
 * Checks the splash scene, index 0: it switches to the menu between 9.4 and 9.6 seconds, and on
 * first launch it writes each listed key as 1. It also checks how PlayerPrefsX.GetBool treats a
 * default.
 */
using UnityEngine;
using Xunit;

public class SplashTests : GameTest
{
	[Fact]
	public void SplashLoadsTheMenuAfterNineAndAHalfSeconds ()
	{
		Load (0);
		Host.Run (9.4f);
		Assert.Equal (0, Host.level);
		Host.Run (0.2f);
		Assert.Equal (1, Host.level);
	}

	[Fact]
	public void FirstLaunchStoresTheDefaultsOnce ()
	{
		Load (0);
		foreach (var key in new[] { "isFirstTime", "LEVEL5_LOCKED", "JUICES_LOCKED", "REMOVEAD_LOCKED", "isLevel2", "isLevel3Locked", "isLevel4Locked", "isLevel5Locked" })
			Assert.Equal (1, PlayerPrefs.GetInt (key));
		// Changing one key and loading again shows that later launches keep stored values.
		PlayerPrefsX.SetBool ("LEVEL5_LOCKED", false);
		Load (0);
		Assert.False (PlayerPrefsX.GetBool ("LEVEL5_LOCKED", true));
	}

	[Fact]
	public void GetBoolGivesTheDefaultOnlyForAMissingKey ()
	{
		Assert.True (PlayerPrefsX.GetBool ("missing", true));
		Assert.False (PlayerPrefsX.GetBool ("missing"));
		// A stored 2 reads as false even with a true default, so the default applies only to a
		// missing key.
		PlayerPrefs.SetInt ("stored", 2);
		Assert.False (PlayerPrefsX.GetBool ("stored", true));
	}
}
