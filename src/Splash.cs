using UnityEngine;
using System.Collections;

public class Splash : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Debug.Log ("start");
		StartCoroutine (playScene ());
	}
	
	IEnumerator playScene ()
	{
		
		// The splash stays for a fixed 9.5 s, then loads scene 1, the main menu.
		yield return new WaitForSeconds (9.5f);
		Application.LoadLevel (1);
	}

	// Update is called once per frame
	void Update () {
	}
}
