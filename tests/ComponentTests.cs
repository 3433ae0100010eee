/*
 * Exercises single game scripts: each test attaches a script to an object it builds, finds the
 * other objects it touches by name, drives them through Host frames, taps, drags or timed runs,
 * and asserts on the transforms, sprites, particle systems, textures and console log left behind.
 * GameTest gives each test a fresh Host and a new GameManager, so flags set on
 * GameManager.Instance here do not carry into the next test.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The components on objects of the test's making, as a scene would carry them.
public class ComponentTests : GameTest
{
	/// <summary>
	/// Places the object at (x, y, 0) before adding T, so the component starts from that position;
	/// the GameObject is returned, not the component, so tests reach the component through
	/// GetComponent.
	/// </summary>
	static GameObject With<T> (string name, float x = 0, float y = 0) where T : Component
	{
		var go = new GameObject (name);
		go.transform.position = new Vector3 (x, y, 0);
		go.AddComponent<T> ();
		return go;
	}

	[Fact]
	public void DressUpSetsTheChosenSlotsSprite ()
	{
		// The frame lets the component start; after it, the thumb and finger slots show their
		// first items, the _1 sprites.
		var dressUp = With<toppings> ("dressUp");
		Host.Frame ();
		Assert.Equal ("thumbbandageThumbnail_1", SpriteOf (Get<tk2dSprite> ("ThumbObject")));
		Assert.Equal ("finger_bandage_1", SpriteOf (Get<tk2dSprite> ("FIngerObject2")));
		// Each slot button is tapped first, then an item, and the item index is passed as the
		// argument; index 3 on the cloth slot gives the sprite named cloth (3).
		Tap ("clothBtn", "BtnCloth");
		Assert.True (Host.Tap ("item3", "addSelectedItem", 3));
		Assert.Equal ("cloth (3)", SpriteOf (Get<tk2dSprite> ("ClothObject")));
		Assert.Contains ("sound: beatiful", Log);
		Assert.True (Get<ParticleSystem> ("ParticleSystem").playing);
		Tap ("hatBtn", "hatbtn");
		Host.Tap ("item2", "addSelectedItem", 2);
		Assert.Equal ("hats (2)", SpriteOf (Get<tk2dSprite> ("HatObject")));
		// The sparkle is stopped by hand here, so the check after the thumb item proves that
		// choosing an item starts it again, rather than that it was still playing from the cloth.
		var sparkle = Get<ParticleSystem> ("ParticleSystem");
		sparkle.Stop ();
		Tap ("thumbBtn", "thumbBandagesUp");
		Host.Tap ("item3", "addSelectedItem", 3);
		Assert.Equal ("thumbbandageThumbnail_3", SpriteOf (Get<tk2dSprite> ("ThumbObject")));
		Assert.True (sparkle.playing);
		// Positions are compared to two decimals, so the thumb button must be within rounding of
		// the asserted point after 0.7 s.
		Host.Run (0.7f);
		AssertAt (-4.59572f, -1.70369f, "sprThumbBandageBtn");
		// Both finger sprites are fetched before the tap, because the one item 4 must set each of
		// them.
		var fingers = new[] { Get<tk2dSprite> ("FIngerObject"), Get<tk2dSprite> ("FIngerObject2") };
		Tap ("fingerBtn", "fingerBandagesUp");
		Host.Tap ("item4", "addSelectedItem", 4);
		foreach (var finger in fingers)
			Assert.Equal ("finger_bandage_4", SpriteOf (finger));
		Assert.Equal (5, Host.level);
	}

	[Fact]
	public void DestroyChildsDestroysTheVegetables ()
	{
		// The vegetable is only put in GameManager's list, never parented under dressUp;
		// destroyChilds still removes it, which Host.Show then reports.
		var vegetable = new GameObject ("carrot");
		GameManager.Instance.vegetableList = new List<GameObject> { vegetable };
		With<toppings> ("dressUp");
		Tap ("clearBtn", "destroyChilds");
		Assert.Equal ("carrot: not in the scene", Host.Show ("carrot"));
	}

	[Fact]
	public void DragFollowsTheCursorAndFiresOnRelease ()
	{
		// The juice-tool and bowl flags and the bowl's zero alpha are set first, so the release
		// has state to change: after the drop the juice cup is at its asserted point and the bowl
		// alpha is back to 1.
		var go = With<Drag> ("item", 1, 1);
		bool released = false;
		go.GetComponent<Drag> ().ActionUpEvent += () => released = true;
		GameManager.Instance.isJuiceToolEnable = true;
		GameManager.Instance.isVegetableBowl = true;
		Get<tk2dSprite> ("sprvegetableBowl").color = new Color (1, 1, 1, 0);
		Assert.True (Host.Drag ("item", 3, 2));
		AssertAt (3, 2, "item");
		Assert.True (released);
		AssertAt (-4.197694f, -0.7682252f, "sprJuiceCup");
		Assert.Equal (1, Get<tk2dSprite> ("sprvegetableBowl").color.a);
	}

	[Fact]
	public void LoopingEffectsMoveTheirObjects ()
	{
		// Every object starts at the origin except bob, which starts at y = 2; the checks fall at
		// 0.25, 0.45, 0.6, 1.0 and 2.0 s of total run time.
		var spin = With<RotateBy> ("spin");
		var rockX = With<rotate> ("rockX");
		var rock3d = With<rotate3d> ("rock3d");
		var swayY = With<rotateAction2> ("swayY");
		var wobble = With<rotateEffect1> ("wobble");
		var ring = With<RingRotation> ("ring");
		var bob = With<moveupandDown> ("bob", 0, 2);
		var punch = With<punchAction> ("punch");
		var bounce = With<scaleBounceEfeect> ("bounce");
		var pulse = With<scaleupAndDown> ("pulse");
		Host.Run (0.25f);
		// Assert.Equal with a precision rounds both values to that many decimals before comparing,
		// so -12.5 to one decimal allows roughly ±0.05.
		Assert.Equal (-12.5f, spin.transform.eulerAngles.z, 1);
		Assert.InRange (swayY.transform.eulerAngles.y, -12, -5);
		Assert.Equal (0, wobble.transform.eulerAngles.z);
		Assert.InRange (pulse.transform.localScale.x, 1.05f, 1.15f);
		Assert.Equal (1.875f, bob.transform.position.y, 2);
		Assert.NotEqual (1, punch.transform.localScale.x);
		Host.Run (0.2f);
		Assert.InRange (rockX.transform.eulerAngles.x, -20.01f, -19);
		Assert.InRange (rock3d.transform.eulerAngles.x, 30, 35);
		Host.Run (0.15f);
		Assert.InRange (wobble.transform.eulerAngles.z, 3, 7);
		Host.Run (0.4f);
		Assert.Equal (2, ring.transform.eulerAngles.z, 1);
		Assert.Equal (1.5f, bob.transform.position.y, 2);
		Assert.Equal (1.1f, bounce.transform.localScale.x, 2);
		// By 2.0 s, bob is back at y = 2 and the bounce and punch scales are back to 1, so these
		// effects return to their starting values.
		Host.Run (1);
		Assert.Equal (-2, ring.transform.eulerAngles.z, 1);
		Assert.Equal (2, bob.transform.position.y, 2);
		Assert.Equal (1, bounce.transform.localScale.x, 2);
		Assert.Equal (1, punch.transform.localScale.x, 1);
	}

	[Fact]
	public void FadeInLowersAlphaStepByStep ()
	{
		var go = With<fadeIn> ("fade");
		Host.Run (0.55f);
		Assert.Equal (0.5f, go.GetComponent<tk2dSprite> ().color.a, 2);
		Host.Run (1);
		Assert.Equal (0, go.GetComponent<tk2dSprite> ().color.a, 2);
	}

	[Fact]
	public void PaintTakesAllRowsButTheTopFortyFromTheTarget ()
	{
		// Both textures are 4 wide and 50 high. After one frame, rows y = 0 to 9 (ten rows, 50
		// minus 40) hold the target's blue, and rows 10 to 49 keep the original's red; in Unity
		// texture coordinates y = 0 is the bottom row, so the forty kept rows are the top ones.
		var go = new GameObject ("canvas");
		var painter = go.AddComponent<paint> ();
		var red = new Color (1, 0, 0, 1);
		var blue = new Color (0, 0, 1, 1);
		painter.originalTexture = Filled (red);
		painter.targetTexture = Filled (blue);
		Host.Frame ();
		Assert.Equal (blue, painter.tmpTexture.GetPixel (2, 9));
		Assert.Equal (red, painter.tmpTexture.GetPixel (2, 10));
		Assert.Equal (red, painter.tmpTexture.GetPixel (3, 49));
	}

	[Fact]
	public void PointerHidesOnStart ()
	{
		// The frame runs the component's start, after which the object itself is inactive.
		var go = With<PointerInisible> ("pointer");
		Host.Frame ();
		Assert.False (go.activeSelf);
	}

	[Fact]
	public void SSButtonFiresOnAReleaseInsideItsSprite ()
	{
		// Worked bounds: a 1×1 sprite at scale 1 centred on (1, 1) spans 0.5 to 1.5 on both axes.
		// The finger released at (1.3, 0.8) is inside and clicks once; released at (2, 1) it is
		// outside, and the count stays 1.
		var button = With<SSButton> ("storeButton", 1, 1);
		int clicks = 0;
		button.GetComponent<SSButton> ().TouchDown_Click_Event += () => clicks++;
		With<BoxCollider> ("finger", -3, -3);
		Host.Drag ("finger", 1.3f, 0.8f);
		Assert.Equal (1, clicks);
		Host.Drag ("finger", 2, 1);
		Assert.Equal (1, clicks);
	}

	[Fact]
	public void DroperIntersectionLogsCollisions ()
	{
		// SendMessage delivers the collision as the engine would. An untagged object logs only the
		// general line; after its tag is set to "12", the tagged line appears as well.
		var go = With<DroperIntersection> ("dropper");
		var other = new GameObject ("drop");
		go.SendMessage ("OnCollisionEnter2D", new Collision2D { gameObject = other });
		Assert.Contains ("collision occurs", Log);
		Assert.DoesNotContain ("in tag coliiion occurs", Log);
		other.tag = "12";
		go.SendMessage ("OnCollisionEnter2D", new Collision2D { gameObject = other });
		Assert.Contains ("in tag coliiion occurs", Log);
	}

	static Texture2D Filled (Color color)
	{
		var texture = new Texture2D (4, 50);
		for (int y = 0; y < 50; y++)
			for (int x = 0; x < 4; x++) texture.SetPixel (x, y, color);
		return texture;
	}
}
