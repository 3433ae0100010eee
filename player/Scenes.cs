using System;
using UnityEngine;

/// <summary>
/// The scene list: what each scene holds, as its scene file would (the scripts on their objects).
/// Every other object a script looks up is made when it is first found.
/// </summary>
public static class Scenes
{
	public static readonly Action[] List = { Splash, MainMenu, Kitchen, WorldMap, LevelSelect, Store };

	static void Splash ()
	{
		var splash = new GameObject ("Splash");
		splash.AddComponent<global::Splash> ();
		splash.AddComponent<LockInApps> ();
	}

	static void MainMenu ()
	{
		new GameObject ("Mainmenu").AddComponent<Mainmenu> ();
		var rating = new GameObject ("RatingDialog");
		rating.transform.position = new Vector3 (0, 10, 0);
		rating.AddComponent<Rating> ();
	}

	static void Kitchen ()
	{
		var kitchen = new GameObject ("GamePlayKitchen").AddComponent<GamePlayKitchen> ();
		kitchen.congoDialog = new GameObject ("congoDialog");
		kitchen.showAd = new GameObject ("showAd");
		kitchen.showAdPop = new GameObject ("showAdPop");
		foreach (var item in new[] { "sprCookedPattie", "sprCookedPattieHotDog", "sprFries", "sprPopCorn", "sprFruitBowl", "sprvegetableBowl" })
			new GameObject (item).AddComponent<Drag> ();
		new GameObject ("sprDustbin").transform.position = new Vector3 (-4.258497f, -2.864416f, 0);
		// The life bar grows from the origin to the right over its black stars.
		for (int i = 1; i <= 3; i++)
			new GameObject ("sprStarblack" + i).transform.position = new Vector3 (2 * i, 0, 0);
	}

	static void WorldMap () { new GameObject ("SelectionScene").AddComponent<SelectionScene> (); }

	static void LevelSelect () { new GameObject ("LevelSelection").AddComponent<LevelSelection> (); }

	static void Store () { new GameObject ("SSTouchScript").AddComponent<SSTouchScript> (); }
}
