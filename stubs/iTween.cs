// Stand-in for the iTween tweening library: a small working replacement holding only the calls
// the game's scripts make. Tweens run in scaled game time, advanced by Host each frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class iTween
{
	/// <summary>
	/// Real iTween's Hash logs an error and returns null when given an odd number of arguments;
	/// this stub drops the last one and returns the rest.
	/// </summary>
	public enum EaseType { linear, easeInBounce, easeOutBounce, easeInOutBounce, easeInOutBack, easeInElastic, easeOutElastic }

	public enum LoopType { none, loop, pingPong }

	internal class Tween
	{
		public GameObject target;
		public string kind, oncomplete;
		public GameObject oncompletetarget;
		public Vector3 from, to;
		public float duration, delay, elapsed;
		public EaseType ease;
		public LoopType loop;
	}

	internal static readonly List<Tween> tweens = new List<Tween> ();

	// Keys in any case; values as the callers give them.
	public static Hashtable Hash (params object[] args)
	{
		var hash = new Hashtable (StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2) hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void MoveTo (GameObject target, Hashtable args)
	{
		var now = target.transform.position;
		var to = args.ContainsKey ("position") ? (Vector3)args["position"] : Axes (args, now, false);
		Start (target, "move", args, now, to);
	}

	public static void RotateTo (GameObject target, Hashtable args)
	{
		var now = target.transform.eulerAngles;
		Start (target, "rotate", args, now, Axes (args, now, false));
	}

	// Adds degrees: -360 on z is one turn.
	public static void RotateBy (GameObject target, Hashtable args)
	{
		var now = target.transform.eulerAngles;
		// Real iTween multiplies RotateBy amounts by 360, so there z = -1 is one turn; this stub
		// adds the given values as plain degrees.
		Start (target, "rotate", args, now, now + Axes (args, new Vector3 (), false));
	}

	public static void ScaleTo (GameObject target, Hashtable args)
	{
		var now = target.transform.localScale;
		Start (target, "scale", args, now, Axes (args, now, false));
	}

	// Shakes around the start by the given amounts, back to the start when done.
	public static void ShakePosition (GameObject target, Hashtable args)
	{
		Start (target, "shake", args, target.transform.position, Axes (args, new Vector3 (), true));
	}

	public static void PunchScale (GameObject target, Hashtable args)
	{
		Start (target, "punch", args, target.transform.localScale, Axes (args, new Vector3 (), true));
	}

	public static void Stop (GameObject target)
	{
		tweens.RemoveAll (t => t.target == target);
	}

	static Vector3 Axes (Hashtable args, Vector3 v, bool amounts)
	{
		if (args.ContainsKey ("x")) v.x = Number (args["x"]);
		if (args.ContainsKey ("y")) v.y = Number (args["y"]);
		if (args.ContainsKey ("z")) v.z = Number (args["z"]);
		return v;
	}

	static float Number (object value) { return Convert.ToSingle (value); }

	static void Start (GameObject target, string kind, Hashtable args, Vector3 from, Vector3 to)
	{
		// A new tween of the same kind replaces the running one; a shake or punch is put back first.
		foreach (var old in tweens.Where (t => t.target == target && t.kind == kind).ToList ()) {
			if (kind == "shake") target.transform.position = old.from;
			if (kind == "punch") target.transform.localScale = old.from;
			if (kind == "shake" || kind == "punch") from = old.from;
			tweens.Remove (old);
		}
		// With no easetype, real iTween eases out exponentially by default; this stub falls back
		// to linear instead.
		var tween = new Tween {
			target = target, kind = kind, from = from, to = to,
			duration = args.ContainsKey ("time") ? Number (args["time"]) : 1f,
			delay = args.ContainsKey ("delay") ? Number (args["delay"]) : 0f,
			ease = args.ContainsKey ("easetype") ? (EaseType)args["easetype"] : EaseType.linear,
			loop = args.ContainsKey ("looptype") ? (LoopType)args["looptype"] : LoopType.none,
			oncomplete = args["oncomplete"] as string,
			oncompletetarget = args["oncompletetarget"] as GameObject ?? target
		};
		if (args.ContainsKey ("speed")) {
			var d = to - from;
			tween.duration = (float)Math.Sqrt (d.x * d.x + d.y * d.y + d.z * d.z) / Number (args["speed"]);
		}
		tweens.Add (tween);
	}

	internal static void Advance (float dt)
	{
		foreach (var t in tweens.ToList ()) {
			if (!tweens.Contains (t)) continue;
			if (t.target.destroyed) {
				tweens.Remove (t);
				continue;
			}
			float step = dt;
			if (t.delay > 0) {
				t.delay -= step;
				if (t.delay > 0) continue;
				step = -t.delay;
			}
			t.elapsed += step;
			bool end = t.elapsed >= t.duration - 1e-5f;
			Apply (t, end ? 1 : t.elapsed / t.duration);
			if (!end) continue;
			if (t.loop == LoopType.pingPong) {
				var from = t.from;
				t.from = t.to;
				t.to = from;
			}
			if (t.loop != LoopType.none) {
				t.elapsed = 0;
				continue;
			}
			tweens.Remove (t);
			if (!string.IsNullOrEmpty (t.oncomplete)) t.oncompletetarget.SendMessage (t.oncomplete);
		}
	}

	static void Apply (Tween t, float time)
	{
		var transform = t.target.transform;
		if (t.kind == "shake" || t.kind == "punch") {
			float wave = time >= 1 ? 0 : (float)Math.Sin (time * Math.PI * (t.kind == "shake" ? 16 : 4)) * (1 - time);
			var v = t.from + t.to * wave;
			if (t.kind == "shake") transform.position = v;
			else transform.localScale = v;
			return;
		}
		float e = Ease (t.ease, time);
		var value = t.from + (t.to - t.from) * e;
		if (t.kind == "move") transform.position = value;
		else if (t.kind == "rotate") transform.eulerAngles = value;
		else transform.localScale = value;
	}

	// Each ease runs from 0 at t = 0 to 1 at t = 1, shaped as its name says.
	static float Ease (EaseType ease, float t)
	{
		switch (ease) {
		case EaseType.easeOutBounce: return BounceOut (t);
		case EaseType.easeInBounce: return 1 - BounceOut (1 - t);
		case EaseType.easeInOutBounce: return t < 0.5f ? (1 - BounceOut (1 - 2 * t)) / 2 : (1 + BounceOut (2 * t - 1)) / 2;
		case EaseType.easeInOutBack:
			const float s = 1.70158f * 1.525f;
			return t < 0.5f
				? (float)(Math.Pow (2 * t, 2) * ((s + 1) * 2 * t - s)) / 2
				: (float)(Math.Pow (2 * t - 2, 2) * ((s + 1) * (t * 2 - 2) + s) + 2) / 2;
		case EaseType.easeInElastic:
			return t <= 0 || t >= 1 ? t : (float)(-Math.Pow (2, 10 * t - 10) * Math.Sin ((t * 10 - 10.75) * 2 * Math.PI / 3));
		case EaseType.easeOutElastic:
			return t <= 0 || t >= 1 ? t : (float)(Math.Pow (2, -10 * t) * Math.Sin ((t * 10 - 0.75) * 2 * Math.PI / 3) + 1);
		default: return t;
		}
	}

	static float BounceOut (float t)
	{
		const float n = 7.5625f, d = 2.75f;
		if (t < 1 / d) return n * t * t;
		if (t < 2 / d) return n * (t -= 1.5f / d) * t + 0.75f;
		if (t < 2.5 / d) return n * (t -= 2.25f / d) * t + 0.9375f;
		return n * (t -= 2.625f / d) * t + 0.984375f;
	}
}
