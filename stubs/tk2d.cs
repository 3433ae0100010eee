// Stand-in for the 2D Toolkit (tk2d) library: placeholder sprites with no art, buttons whose
// enabled state decides whether a tap reaches the scene's scripts, and frame-counting animators.
// Only the members the game's scripts call.
using System;
using System.Collections.Generic;
using UnityEngine;

public class tk2dSprite : MonoBehaviour
{
	public Color color = new Color (1, 1, 1, 1);
	public int spriteId;

	public tk2dSpriteCollectionData Collection { get { return tk2dSpriteCollectionData.placeholder; } }

	public void SetSprite (int newSpriteId) { spriteId = newSpriteId; }

	public void SetSprite (string spriteName) { spriteId = Collection.GetSpriteIdByName (spriteName); }

	// A blank 1×1 sprite, times the object's scale.
	public Bounds GetBounds ()
	{
		var s = transform.localScale;
		return new Bounds (transform.position, new Vector3 (Math.Abs (s.x), Math.Abs (s.y), 0));
	}
}

// The placeholder collection: each name gets its own id (from 1), the same on every call.
public class tk2dSpriteCollectionData
{
	internal static readonly tk2dSpriteCollectionData placeholder = new tk2dSpriteCollectionData ();
	readonly List<string> names = new List<string> ();

	public int GetSpriteIdByName (string name)
	{
		int i = names.IndexOf (name);
		if (i < 0) {
			names.Add (name);
			i = names.Count - 1;
		}
		return i + 1;
	}

	internal string NameOf (int id) { return id > 0 && id <= names.Count ? names[id - 1] : null; }
}

public class tk2dButton : MonoBehaviour { }

// Play starts at frame 0; the frame goes up one a second of scaled time, without wrapping, until Stop.
public class tk2dSpriteAnimator : MonoBehaviour
{
	double start;
	bool playing;
	int stoppedFrame;

	public int CurrentFrame {
		get { return playing ? (int)Math.Floor (Host.time - start + 1e-6) : stoppedFrame; }
	}

	public void Play ()
	{
		start = Host.time;
		playing = true;
	}

	public void Stop ()
	{
		stoppedFrame = CurrentFrame;
		playing = false;
	}
}

public class tk2dTextMesh : MonoBehaviour
{
	public string text = "";
}

public class tk2dCamera : MonoBehaviour
{
	public float ZoomFactor = 1;
}

namespace tk2dRuntime.TileMap
{
	// The scripts only name this namespace.
	class Namespace { }
}
