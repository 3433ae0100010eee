/*
 * Rocks the object between z rotations of 2 and -2 without end, one second per swing; each method
 * names the other as its iTween oncomplete.
 */
using UnityEngine;

public class RingRotation : MonoBehaviour {

	// Use this for initialization
	void Start () {
		rotateAnim1 ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void rotateAnim1() {
		Debug.Log ("abc");
		iTween.RotateTo(gameObject,iTween.Hash("z",2,"time",1f,"easeType",iTween.EaseType.easeInBounce,"oncomplete","rotateAnim2","oncompletetarget",this.gameObject));
	}

	void rotateAnim2() {
		iTween.RotateTo(gameObject,iTween.Hash("z",-2,"time",1f,"easeType",iTween.EaseType.easeInBounce,"oncomplete","rotateAnim1","oncompletetarget",this.gameObject));
	}
}
