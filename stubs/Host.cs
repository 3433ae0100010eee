// Stand-in for what Unity's player does for the game: the scene list, loading a scene, fixed
// 1/60 s frames in scaled time, and the user's input (a tap, a key, a drag, a look at an object).
// The player (player/) and the tests drive the game through this one class.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
	public static class Host
	{
		internal class Routine { public MonoBehaviour owner; public IEnumerator it; public double wake; public int frame; }
		internal class Timer { public MonoBehaviour owner; public string method; public double due, repeat; public int frame; }

		public const float FrameTime = 1f / 60;

		static Action[] scenes = new Action[0];
		static readonly List<GameObject> objects = new List<GameObject> ();
		static readonly Dictionary<string, List<GameObject>> byName = new Dictionary<string, List<GameObject>> ();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo> ();
		internal static readonly List<Object> destroyed = new List<Object> ();
		internal static readonly List<Routine> routines = new List<Routine> ();
		internal static readonly List<Timer> timers = new List<Timer> ();
		internal static int? pendingLevel;
		internal static bool quit;
		// Scaled game time since the host was reset.
		internal static double time;
		static int frame;
		static Action mouse;

		public static int level { get; private set; }
		public static bool hasQuit { get { return quit; } }

		// Ends everything of the last run: a clean engine with the given scene list.
		public static void Reset (Action[] sceneList)
		{
			scenes = sceneList;
			objects.Clear ();
			byName.Clear ();
			destroyed.Clear ();
			routines.Clear ();
			timers.Clear ();
			iTween.tweens.Clear ();
			pendingLevel = null;
			quit = false;
			time = 0;
			frame = 0;
			mouse = null;
			level = -1;
			Time.timeScale = 1;
			AudioListener.pause = false;
			Cursor.visible = true;
			Input.mousePosition = new Vector3 ();
			Input.down = Input.up = false;
			Input.key = KeyCode.None;
			Social.Active = new SocialPlatforms.Local ();
			GooglePlayGames.PlayGamesPlatform.instance = null;
			ConsoliAds.Instance = new ConsoliAds ();
			PlayerPrefs.Open (null);
		}

		public static void UsePrefsFile (string path) { PlayerPrefs.Open (path); }

		// Ends the current scene (its objects with their coroutines, timers and tweens) and builds
		// entry n of the scene list.
		public static void LoadLevel (int n)
		{
			foreach (var go in objects.ToList ()) destroyed.Add (go);
			DestroyPending ();
			routines.Clear ();
			timers.Clear ();
			iTween.tweens.Clear ();
			pendingLevel = null;
			level = n;
			scenes[n] ();
		}

		public static void Run (float seconds)
		{
			for (int i = (int)Math.Round (seconds / FrameTime); i > 0 && !quit; i--) Frame ();
		}

		public static void Frame ()
		{
			frame++;
			foreach (var s in Scripts ().Where (s => !s.started).ToList ())
				if (s.enabled && s.gameObject.active && !s.gameObject.destroyed) {
					s.started = true;
					Call (s, "Start", null);
				}
			if (mouse != null) {
				var m = mouse;
				mouse = null;
				m ();
			}
			foreach (var s in Scripts ().ToList ())
				if (s.started && s.enabled && s.gameObject.active && !s.gameObject.destroyed) Call (s, "Update", null);
			foreach (var r in routines.ToList ())
				if (r.frame < frame && time >= r.wake - 1e-6 && routines.Contains (r)) Step (r);
			foreach (var t in timers.ToList ())
				if (t.frame < frame && time >= t.due - 1e-6 && timers.Contains (t)) {
					if (t.repeat > 0) t.due += t.repeat;
					else timers.Remove (t);
					Call (t.owner, t.method, null);
				}
			iTween.Advance (FrameTime * Time.timeScale);
			DestroyPending ();
			Input.down = Input.up = false;
			Input.key = KeyCode.None;
			if (pendingLevel.HasValue) LoadLevel (pendingLevel.Value);
			time += FrameTime * Time.timeScale;
		}

		// A tap on a tk2d button: when it is active and enabled, the scene's scripts receive the
		// method (with n, if given), as the scene's button would send it.
		public static bool Tap (string button, string method, int? n = null)
		{
			bool on = false;
			mouse = () => {
				var go = Find (button, true);
				on = go != null && go.GetComponent<tk2dButton> ().enabled;
				if (!on) Print (button + " is off");
				else if (!Send (objects.SelectMany (o => o.components).ToList (), method, n))
					Print ("no script receives " + method);
			};
			Frame ();
			return on;
		}

		public static void Key (KeyCode code)
		{
			Input.key = code;
			Frame ();
		}

		// Presses the object, drags it over a few frames to the world point (x, y) and releases it.
		// As in Unity, the mouse reaches it only while it is active with an enabled collider.
		public static bool Drag (string name, float x, float y)
		{
			var go = Find (name, true);
			bool reached = go != null && Reachable (go);
			if (!reached) Print (name + " can't be reached");
			var from = Camera.main.WorldToScreenPoint (go == null ? new Vector3 () : go.transform.position);
			var to = Camera.main.WorldToScreenPoint (new Vector3 (x, y, 0));
			const int steps = 10;
			for (int i = 0; i <= steps + 1 && !quit; i++) {
				float k = Math.Min (i, steps) / (float)steps;
				Input.mousePosition = new Vector3 (from.x + (to.x - from.x) * k, from.y + (to.y - from.y) * k, 0);
				Input.down = i == 0;
				Input.up = i == steps + 1;
				string message = i == 0 ? "OnMouseDown" : i == steps + 1 ? "OnMouseUp" : "OnMouseDrag";
				mouse = () => {
					if (go != null && Reachable (go))
						Send (go.components.Where (c => !(c is Behaviour) || ((Behaviour)c).enabled).ToList (), message, null);
				};
				Frame ();
			}
			return reached;
		}

		public static string Show (string name)
		{
			List<GameObject> list;
			var go = byName.TryGetValue (name, out list) ? list.FirstOrDefault (o => o.active) ?? list.FirstOrDefault () : null;
			if (go == null) return name + ": not in the scene";
			var t = go.transform;
			var s = new StringBuilder (string.Format (CultureInfo.InvariantCulture, "{0}: {1}, position {2}, scale {3}, rotation {4:0.00}",
				name, go.active ? "active" : "inactive", t.position, t.localScale, t.eulerAngles.z));
			foreach (var c in go.components) {
				if (c is tk2dSprite sprite)
					s.AppendFormat (CultureInfo.InvariantCulture, ", sprite {0}, alpha {1:0.00}",
						tk2dSpriteCollectionData.placeholder.NameOf (sprite.spriteId) ?? "-", sprite.color.a);
				if (c is tk2dTextMesh mesh) s.Append (", text \"" + mesh.text + "\"");
				if (c is tk2dButton b) s.Append (", button " + (b.enabled ? "on" : "off"));
			}
			return s.ToString ();
		}

		internal static void Print (string line) { Console.WriteLine (line); }

		internal static IEnumerable<GameObject> Objects () { return objects.Where (o => o.active); }

		static IEnumerable<MonoBehaviour> Scripts () { return objects.SelectMany (o => o.components.OfType<MonoBehaviour> ()); }

		static bool Reachable (GameObject go)
		{
			return !go.destroyed && go.active && go.components.OfType<Collider> ().Any (c => c.enabled);
		}

		internal static void Register (GameObject go)
		{
			objects.Add (go);
			List<GameObject> list;
			if (!byName.TryGetValue (go.name, out list)) byName[go.name] = list = new List<GameObject> ();
			list.Add (go);
		}

		// The active object of that name; where the scene holds none of that name at all, the one
		// its scene file would hold is made: an empty active object at the origin.
		internal static GameObject Find (string name, bool make)
		{
			List<GameObject> list;
			if (byName.TryGetValue (name, out list) && list.Count > 0) return list.FirstOrDefault (o => o.active);
			return make ? new GameObject (name) : null;
		}

		internal static Camera MainCamera ()
		{
			var go = Find ("Main Camera", false);
			if (go == null) {
				go = new GameObject ("Main Camera");
				go.transform.position = new Vector3 (0, 0, -10);
			}
			return go.GetComponent<Camera> ();
		}

		internal static void StartCoroutine (MonoBehaviour owner, IEnumerator it)
		{
			var r = new Routine { owner = owner, it = it };
			routines.Add (r);
			Step (r);
		}

		static void Step (Routine r)
		{
			r.frame = frame;
			bool more;
			try {
				more = r.it.MoveNext ();
			} catch (Exception e) {
				LogException (e, r.owner.GetType ().Name);
				more = false;
			}
			if (!more) {
				routines.Remove (r);
				return;
			}
			var wait = r.it.Current as WaitForSeconds;
			r.wake = time + (wait != null ? wait.seconds : 0);
		}

		internal static void AddTimer (MonoBehaviour owner, string method, float delay, float repeat)
		{
			timers.Add (new Timer { owner = owner, method = method, due = time + delay, repeat = repeat, frame = frame });
		}

		// Calls the method of that name on each script among the components, private ones too, as
		// Unity's messages do; an exception is logged and the frame goes on.
		internal static bool Send (List<Component> components, string method, object value)
		{
			bool found = false;
			foreach (var s in components.OfType<MonoBehaviour> ()) found |= Call (s, method, value);
			return found;
		}

		static bool Call (MonoBehaviour target, string method, object value)
		{
			int count = value == null ? 0 : 1;
			string key = target.GetType ().FullName + "." + method + "/" + count;
			MethodInfo m;
			if (!methods.TryGetValue (key, out m)) {
				for (var type = target.GetType (); m == null && type != null; type = type.BaseType)
					m = type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault (x => x.Name == method && x.GetParameters ().Length == count);
				methods[key] = m;
			}
			if (m == null) return false;
			try {
				m.Invoke (target, count == 0 ? null : new[] { value });
			} catch (TargetInvocationException e) {
				LogException (e.InnerException, target.GetType ().Name + "." + method);
			}
			return true;
		}

		static void LogException (Exception e, string where)
		{
			Print (e.GetType ().Name + ": " + e.Message + " (in " + where + ")");
		}

		// Destroys take effect at the end of the frame; OnDestroy runs for a script whose Start has run.
		static void DestroyPending ()
		{
			while (destroyed.Count > 0) {
				var list = destroyed.ToList ();
				destroyed.Clear ();
				foreach (var o in list) {
					var go = o as GameObject;
					if (go != null) {
						if (go.destroyed) continue;
						go.destroyed = true;
						objects.Remove (go);
						byName[go.name].Remove (go);
						foreach (var c in go.components) Removed (c);
					} else {
						var c = (Component)o;
						if (c.gameObject.components.Remove (c)) Removed (c);
					}
				}
			}
		}

		static void Removed (Component c)
		{
			var s = c as MonoBehaviour;
			if (s == null) return;
			routines.RemoveAll (r => r.owner == s);
			timers.RemoveAll (t => t.owner == s);
			if (s.started) Call (s, "OnDestroy", null);
		}
	}
}
