/*
 * Stores booleans as PlayerPrefs ints, 1 or 0; GetBool is true only for exactly 1, and a missing
 * key reads 0, so false.
 */
using UnityEngine;


public class PlayerPrefsX {

    public static void SetBool(string name, bool booleanValue) {

		PlayerPrefs.SetInt (name, booleanValue ? 1 : 0);
    }

    public static bool GetBool(string name) {

		return PlayerPrefs.GetInt(name) == 1 ? true : false;
    }

    /// <summary>
    /// Returns defaultValue only when the key is absent; a stored false wins over it.
    /// </summary>
    public static bool GetBool(string name, bool defaultValue) {

		if (PlayerPrefs.HasKey (name)) {

			return GetBool (name);
		} 

		return defaultValue;
    }
}
