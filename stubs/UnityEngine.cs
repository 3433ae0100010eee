// Stand-in for the Unity engine (namespace UnityEngine): a plain replacement holding only the
// members that the game's scripts call, run in fixed frames by Host (stubs/Host.cs). It renders
// nothing: sound, URLs and logs are printed. See README.md.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		// As in Unity, the object goes at the end of the frame; null is ignored.
		public static void Destroy (Object obj)
		{
			if (obj != null) Host.destroyed.Add (obj);
		}
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		internal readonly Type type;
		public RequireComponent (Type type) { this.type = type; }
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component> ();
		internal bool active = true, destroyed;

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			Host.Register (this);
		}

		public bool activeSelf { get { return active; } }

		/// <summary>
		/// Unity also sends OnEnable or OnDisable to the object's scripts when this changes their
		/// state; this stub only sets the flag.
		/// </summary>
		public void SetActive (bool value) { active = value; }

		// A scene object carries what the scripts ask of it: a missing component is added.
		public T GetComponent<T> () where T : Component
		{
			foreach (var c in components)
				if (c is T found) return found;
			// Unity's GetComponent returns null when the object has no such component; this stub
			// instead adds one and returns it.
			return (T)AddComponent (typeof (T));
		}

		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent (typeof (T));
		}

		Component AddComponent (Type type)
		{
			if (type == typeof (Collider)) type = typeof (BoxCollider);
			if (type == typeof (Renderer)) type = typeof (MeshRenderer);
			foreach (RequireComponent required in type.GetCustomAttributes (typeof (RequireComponent), true))
				if (!components.Any (required.type.IsInstanceOfType)) AddComponent (required.type);
			var component = (Component)Activator.CreateInstance (type);
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public void SendMessage (string methodName) { SendMessage (methodName, null); }

		public void SendMessage (string methodName, object value)
		{
			if (!Host.Send (components.ToList (), methodName, value))
				Debug.Log ("SendMessage " + methodName + " has no receiver!");
		}

		/// <summary>
		/// Unity returns null when no active object has the name. This stub returns null only when
		/// objects of that name exist and none is active; where the scene holds none of that name,
		/// it makes a new empty object.
		/// </summary>
		public static GameObject Find (string name) { return Host.Find (name, true); }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T> (); }
	}

	// No parenting: localPosition is position. Rotation is kept as Euler angles.
	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3 (1, 1, 1);
		public Vector3 eulerAngles;
		public Vector3 localPosition { get { return position; } set { position = value; } }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void StartCoroutine (IEnumerator routine) { Host.StartCoroutine (this, routine); }

		public void StopAllCoroutines () { Host.routines.RemoveAll (r => r.owner == this); }

		public void Invoke (string methodName, float time) { Host.AddTimer (this, methodName, time, 0); }

		public void InvokeRepeating (string methodName, float time, float repeatRate)
		{
			Host.AddTimer (this, methodName, time, repeatRate);
		}

		public static void print (object message) { Debug.Log (message); }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
		public static implicit operator Vector3 (Vector2 v) { return new Vector3 (v.x, v.y, 0); }
		public static implicit operator Vector2 (Vector3 v) { return new Vector2 (v.x, v.y); }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }
		public override string ToString () { return string.Format ("({0:0.00}, {1:0.00}, {2:0.00})", x, y, z); }
	}

	public struct Vector4
	{
		public float x, y, z, w;
		public Vector4 (float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static implicit operator Color (Vector4 v) { return new Color (v.x, v.y, v.z, v.w); }
	}

	// A disabled collider or an inactive object has empty bounds, which intersect nothing.
	public struct Bounds
	{
		public Vector3 center, size;
		internal bool empty;

		public Bounds (Vector3 center, Vector3 size) { this.center = center; this.size = size; empty = false; }

		public bool Intersects (Bounds other)
		{
			return !empty && !other.empty
				&& Math.Abs (center.x - other.center.x) * 2 <= size.x + other.size.x
				&& Math.Abs (center.y - other.center.y) * 2 <= size.y + other.size.y
				&& Math.Abs (center.z - other.center.z) * 2 <= size.z + other.size.z;
		}
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains (Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public struct Ray
	{
		public Vector3 origin, direction;
		public Ray (Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
	}

	public struct RaycastHit
	{
		public Transform transform;
	}

	public static class Physics
	{
		// The ray looks along +z: it hits the nearest active, enabled box collider under it.
		public static bool Raycast (Ray ray, out RaycastHit hit)
		{
			hit = new RaycastHit ();
			float nearest = float.MaxValue;
			foreach (var box in Host.Objects ().SelectMany (o => o.components.OfType<BoxCollider> ())) {
				var b = box.bounds;
				if (b.empty || Math.Abs (ray.origin.x - b.center.x) * 2 > b.size.x || Math.Abs (ray.origin.y - b.center.y) * 2 > b.size.y)
					continue;
				float near = b.center.z - b.size.z / 2;
				if (b.center.z + b.size.z / 2 >= ray.origin.z && near < nearest) {
					nearest = near;
					hit.transform = box.transform;
				}
			}
			return hit.transform != null;
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;

		// 1×1×1 times the object's scale around its position.
		public Bounds bounds {
			get {
				if (!enabled || !gameObject.active) return new Bounds { empty = true };
				var s = transform.localScale;
				return new Bounds (transform.position, new Vector3 (Math.Abs (s.x), Math.Abs (s.y), Math.Abs (s.z)));
			}
		}
	}

	public class BoxCollider : Collider { }

	public class Renderer : Component
	{
		public bool enabled = true;
		public int sortingOrder;
	}

	public class MeshRenderer : Renderer { }

	public class AudioSource : Behaviour
	{
		internal bool playing;

		public void Play ()
		{
			playing = true;
			if (!AudioListener.pause) Host.Print ("sound: " + gameObject.name);
		}

		public void Stop () { playing = false; }
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public class ParticleSystem : Component
	{
		internal bool playing;
		public void Play () { playing = true; }
		public void Stop () { playing = false; }
	}

	public class Collision { }

	public class Collision2D
	{
		public GameObject gameObject;
	}

	public class Sprite : Object { }

	public class Texture2D : Object
	{
		readonly Color[] pixels;
		public readonly int width, height;

		public Texture2D (int width, int height)
		{
			this.width = width;
			this.height = height;
			pixels = new Color[width * height];
		}

		public Color GetPixel (int x, int y) { return pixels[y * width + x]; }
		public void SetPixel (int x, int y, Color color) { pixels[y * width + x] = color; }

		// Nothing is drawn here, so there is no copy to upload.
		public void Apply () { }
	}

	public static class Time
	{
		public static float timeScale = 1;
	}

	public static class Application
	{
		public static void LoadLevel (int index) { Host.pendingLevel = index; }
		public static void OpenURL (string url) { Host.Print ("open url: " + url); }
		public static void Quit () { Host.quit = true; Host.Print ("quit"); }
	}

	public static class Debug
	{
		public static void Log (object message) { Host.Print (message == null ? "Null" : message.ToString ()); }
	}

	public enum KeyCode { None, Escape }

	// Holds what the host sets for the current frame.
	public static class Input
	{
		internal static bool down, up;
		internal static KeyCode key;
		public static Vector3 mousePosition { get; internal set; }
		/// <summary>
		/// Only button 0 is ever pressed here, so any other button gives false, while Unity also
		/// reports the right and middle buttons.
		/// </summary>
		public static bool GetMouseButtonDown (int button) { return button == 0 && down; }
		public static bool GetMouseButtonUp (int button) { return button == 0 && up; }
		public static bool GetKeyDown (KeyCode code) { return code != KeyCode.None && key == code; }
	}

	public static class Screen
	{
		/// <summary>
		/// The size is fixed at 1024×768, so Utils.getX and getY return their argument unchanged.
		/// Unity reports the real screen's size.
		/// </summary>
		public static int width { get { return 1024; } }
		public static int height { get { return 768; } }
	}

	public static class Cursor
	{
		public static bool visible = true;
	}

	// Orthographic, 100 pixels a world unit, centred on the camera's position.
	public class Camera : Behaviour
	{
		public static Camera main { get { return Host.MainCamera (); } }

		public Vector3 ScreenToWorldPoint (Vector3 p)
		{
			var c = transform.position;
			return new Vector3 (c.x + (p.x - Screen.width / 2f) / 100, c.y + (p.y - Screen.height / 2f) / 100, c.z + p.z);
		}

		public Vector3 WorldToScreenPoint (Vector3 p)
		{
			var c = transform.position;
			return new Vector3 ((p.x - c.x) * 100 + Screen.width / 2f, (p.y - c.y) * 100 + Screen.height / 2f, p.z - c.z);
		}

		public Ray ScreenPointToRay (Vector3 p)
		{
			return new Ray (ScreenToWorldPoint (new Vector3 (p.x, p.y, 0)), new Vector3 (0, 0, 1));
		}
	}

	public class WWW
	{
		// Spaces become "+", as a form encoding does.
		public static string EscapeURL (string s) { return WebUtility.UrlEncode (s); }
	}

	public static class Social
	{
		public static SocialPlatforms.ISocialPlatform Active = new SocialPlatforms.Local ();
		public static SocialPlatforms.ILocalUser localUser { get { return Active.localUser; } }
		public static void ReportScore (long score, string board, Action<bool> callback) { Active.ReportScore (score, board, callback); }
		public static void ShowLeaderboardUI () { Active.ShowLeaderboardUI (); }
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		bool authenticated { get; }
		void Authenticate (Action<bool> callback);
	}

	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }
		void ReportScore (long score, string board, Action<bool> callback);
		void ShowLeaderboardUI ();
	}

	// The sign-in stand-in: one local player signs in; each board keeps its best score.
	public class Local : ISocialPlatform, ILocalUser
	{
		internal readonly SortedDictionary<string, long> boards = new SortedDictionary<string, long> ();
		public ILocalUser localUser { get { return this; } }
		public bool authenticated { get; private set; }

		public void Authenticate (Action<bool> callback)
		{
			authenticated = true;
			callback (true);
		}

		public void ReportScore (long score, string board, Action<bool> callback)
		{
			if (authenticated) {
				long best;
				boards[board] = boards.TryGetValue (board, out best) ? Math.Max (best, score) : score;
			}
			callback (authenticated);
		}

		public void ShowLeaderboardUI ()
		{
			foreach (var b in boards) Host.Print ("leaderboard " + b.Key + ": " + b.Value);
			if (boards.Count == 0) Host.Print ("leaderboard: no scores");
		}
	}
}

namespace UnityEngine.UI
{
	// The scripts only name this namespace.
	class Namespace { }
}

namespace UnityEngine
{
	// Kept in memory; the player keeps them in a file between runs (Host.UsePrefsFile).
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object> ();
		static string file;

		public static bool HasKey (string key) { return values.ContainsKey (key); }

		public static int GetInt (string key)
		{
			object value;
			return values.TryGetValue (key, out value) && value is int ? (int)value : 0;
		}

		public static void SetInt (string key, int value) { Set (key, value); }

		public static void SetString (string key, string value) { Set (key, value); }

		static void Set (string key, object value)
		{
			values[key] = value;
			if (file != null)
				System.IO.File.WriteAllLines (file, values.Select (p => (p.Value is int ? "int" : "string") + "\t" + p.Key + "\t" + p.Value));
		}

		internal static void Open (string path)
		{
			values.Clear ();
			file = path;
			if (path == null || !System.IO.File.Exists (path)) return;
			foreach (var line in System.IO.File.ReadAllLines (path)) {
				var part = line.Split ('\t', 3);
				if (part.Length == 3) values[part[1]] = part[0] == "int" ? (object)int.Parse (part[2]) : part[2];
			}
		}
	}
}
