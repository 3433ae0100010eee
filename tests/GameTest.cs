using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Each test starts from a clean engine and a new GameManager, on the player's scene list.
public abstract class GameTest : IDisposable
{
	readonly TextWriter console = Console.Out;
	readonly StringWriter output = new StringWriter ();

	protected GameTest ()
	{
		Console.SetOut (output);
		Host.Reset (Scenes.List);
		GameManager.Instance = new GameManager ();
	}

	public void Dispose () { Console.SetOut (console); }

	protected string Log { get { return output.ToString (); } }

	protected static GameObject Find (string name) { return GameObject.Find (name); }

	protected static T Get<T> (string name) where T : Component { return GameObject.Find (name).GetComponent<T> (); }

	// The name of the sprite the placeholder collection gave it.
	protected static string SpriteOf (tk2dSprite sprite)
	{
		return tk2dSpriteCollectionData.placeholder.NameOf (sprite.spriteId);
	}

	protected static void Load (int level)
	{
		Host.LoadLevel (level);
		Host.Frame ();
	}

	protected static void Tap (string button, string method) { Assert.True (Host.Tap (button, method), button + " is off"); }

	// The kitchen on a level, with the level flags as the spin's item buttons leave them.
	protected static void Kitchen (int level)
	{
		var gm = GameManager.Instance;
		gm.isLevel1 = level == 1;
		gm.isLevel2 = level == 2;
		gm.isLevel3 = level == 3;
		gm.isLevel4 = level == 4;
		gm.isLevel5 = level == 5;
		Load (2);
	}

	// Through the story and the level popup: the customers start.
	protected static void OpenKitchen (int level)
	{
		Kitchen (level);
		Host.Run (15);
		Tap ("gotItBtn", "gotitBtnPressed");
		Tap ("levelPopUp", "popupCrcossBtn");
	}

	protected static void WaitFor (string bubble)
	{
		for (int i = 0; i < 60 * 30 && Find (bubble) == null; i++) Host.Frame ();
		Assert.NotNull (Find (bubble));
	}

	protected static void CookBurger ()
	{
		Tap ("sprBurgerBtn", "burgerBtn");
		Tap ("sprPattiesBtn", "pattieBtn");
		Host.Run (5.7f);
		var bun = Find ("sprBurgerLower").transform.position;
		Assert.True (Host.Drag ("sprCookedPattie", bun.x, bun.y));
	}

	protected static void PourJuice ()
	{
		Tap ("sprJuiceBtn", "JuiceBtn");
		Tap ("sprOrangejuiceBtn", "OrangeJuiceBtn");
	}

	protected static void AssertAt (float x, float y, string name)
	{
		var p = Find (name).transform.position;
		Assert.Equal (x, p.x, 2);
		Assert.Equal (y, p.y, 2);
	}
}
