using UnityEngine;

public class RotateBy : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Turns -360° about z at 50°/s and repeats, so one full turn takes 7.2 s.
        iTween.RotateBy(gameObject, iTween.Hash("z", -360f, "speed", 50f, "loopType", iTween.LoopType.loop));
	}
	
	// Update is called once per frame
	void Update () {
	}
}
