// Stand-ins for the store, ad and sign-in plug-ins, which are services that can't be had here.
// Each prints what was asked. The billing service answers unpaid: no purchase ever completes.
using System;
using UnityEngine;

namespace Soomla.Store
{
	public class VirtualGood
	{
		public readonly string ItemId;
		public VirtualGood (string itemId) { ItemId = itemId; }
	}

	public static class StoreInventory
	{
		public static void BuyItem (string itemId)
		{
			Host.Print ("billing: buy " + itemId + ": not paid");
		}
	}
}

// Ad service: prints each request and shows nothing.
public class ConsoliAds
{
	public static ConsoliAds Instance { get; internal set; }
	public readonly string gpMoreAppsURL = "https://ads.invalid/more-apps";
	public bool admobBanner { get; private set; }

	public void ShowAd (int scene) { Host.Print ("ad: show " + scene); }

	public void ShowBanner ()
	{
		admobBanner = true;
		Host.Print ("ad: banner shown");
	}

	public void HideBanner ()
	{
		admobBanner = false;
		Host.Print ("ad: banner hidden");
	}

	public void LogScreen (string screen) { Host.Print ("ad: screen " + screen); }
}

public static class WPresage
{
	public static void Initialize () { Host.Print ("ad: presage initialized"); }
}

namespace GooglePlayGames
{
	// Sign-in stand-in: activated, it is the Social platform (one local player signs in).
	public class PlayGamesPlatform : UnityEngine.SocialPlatforms.Local
	{
		internal static PlayGamesPlatform instance;
		public static bool DebugLogEnabled;

		public static PlayGamesPlatform Activate ()
		{
			if (instance == null) instance = new PlayGamesPlatform ();
			Social.Active = instance;
			return instance;
		}

		public void ShowLeaderboardUI (string board)
		{
			long best;
			Host.Print ("leaderboard " + board + ": " + (boards.TryGetValue (board, out best) ? best.ToString () : "no scores"));
		}
	}
}

namespace SmartLocalization
{
	// The scripts only name this namespace.
	class Namespace { }
}
