using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// The start: does the host's part of Unity's player. It loads scene 0 and reads typed commands,
/// one a line, until the input ends or the game quits:
///   wait S                 run S seconds of game time
///   tap BUTTON METHOD [N]  a tap on a tk2d button that sends METHOD (with N)
///   key escape             the Escape key
///   drag NAME X Y          drag NAME to the world point X,Y
///   show NAME              print the object's state
/// PlayerPrefs are kept in a file between runs: --prefs FILE (default playerprefs.txt).
/// </summary>
public static class Program
{
	public static int Main (string[] args)
	{
		int at = Array.IndexOf (args, "--prefs");
		Host.Reset (Scenes.List);
		Host.UsePrefsFile (at >= 0 && at + 1 < args.Length ? args[at + 1] : "playerprefs.txt");
		Host.LoadLevel (0);
		string line;
		while (!Host.hasQuit && (line = Console.ReadLine ()) != null) {
			var word = line.Split (new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			if (word.Length == 0) continue;
			var rest = line.Trim ().Substring (word[0].Length).Trim ();
			int n;
			if (word[0] == "wait" && word.Length == 2) Host.Run (Number (word[1]));
			else if (word[0] == "tap" && word.Length == 4 && int.TryParse (word[3], out n)) Host.Tap (word[1], word[2], n);
			else if (word[0] == "tap" && word.Length == 3) Host.Tap (word[1], word[2]);
			else if (word[0] == "key" && word.Length == 2 && word[1] == "escape") Host.Key (KeyCode.Escape);
			else if (word[0] == "drag" && word.Length >= 4)
				Host.Drag (string.Join (" ", word.Skip (1).Take (word.Length - 3)), Number (word[word.Length - 2]), Number (word[word.Length - 1]));
			else if (word[0] == "show" && rest.Length > 0) Console.WriteLine (Host.Show (rest));
			else Console.WriteLine ("unknown command: " + line);
		}
		return 0;
	}

	static float Number (string s) { return float.Parse (s, CultureInfo.InvariantCulture); }
}
