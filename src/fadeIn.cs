/*
 * Fades the sprite out by 0.1 alpha every 0.1 seconds, using a coroutine that restarts itself.
 */
using UnityEngine;
using System.Collections;

public class fadeIn : MonoBehaviour {

	float alphaValue = 1f;
	// Use this for initialization
	void Start () {

			StartCoroutine (fadeOutFunc ());
	}
	
	// Update is called once per frame
	void Update () {

	
	}



	IEnumerator fadeOutFunc (){

		yield return new WaitForSeconds (0.1f);

		// Rounding keeps the steps exact at 1.0, 0.9 … 0.0, reached after ten ticks; the later
		// -0.1 fails the check, so the colour stays put.
		alphaValue = (float)System.Math.Round (alphaValue - .1f, 1);

		if (alphaValue >= 0) {
			
			Debug.Log ("start fading out");
			this.gameObject.GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, alphaValue);
		}

		StartCoroutine (fadeOutFunc ());
	}

}
