/*
 * On a run where the stored isFirstTime flag is missing or false, writes the starting lock flags
 * for levels, juices and ad removal.
 */
using UnityEngine;

public class LockInApps : MonoBehaviour {

	// Use this for initialization
	void Start () {

        if (!PlayerPrefsX.GetBool("isFirstTime",false))
        {
            // The flag is set first so that later runs skip the whole block.
            PlayerPrefsX.SetBool("isFirstTime", true);
            PlayerPrefsX.SetBool("LEVEL5_LOCKED", true);
            PlayerPrefsX.SetBool("JUICES_LOCKED", true);
            PlayerPrefsX.SetBool("REMOVEAD_LOCKED", true);
            PlayerPrefsX.SetBool("isLevel2", true);
            PlayerPrefsX.SetBool("isLevel3Locked", true);
            PlayerPrefsX.SetBool("isLevel4Locked", true);
            PlayerPrefsX.SetBool("isLevel5Locked", true);
        }
	}
	
}
