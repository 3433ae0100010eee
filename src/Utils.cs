using UnityEngine;

/// <summary>
/// Turns a length in the game's design pixels (1024×768) into screen pixels.
/// </summary>
public class Utils {

	public static float getX (float x) {
		return x * Screen.width / 1024f;
	}

	public static float getY (float y) {
		return y * Screen.height / 768f;
	}
}
