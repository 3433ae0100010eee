/*
 * Pulses the object: scales x and y linearly to 1.3 over 0.7 seconds, then back to the starting
 * scale, with iTween's pingPong looping endlessly.
 */
using UnityEngine;

public class scaleupAndDown : MonoBehaviour {

	// Use this for initialization
	void Start () {

		iTween.ScaleTo(gameObject, 
                    iTween.Hash(
                                "x", 1.3f,
                                "y", 1.3f,
                                "easeType", iTween.EaseType.linear,
                                "loopType",iTween.LoopType.pingPong,
                                "time", 0.7f
                                )
                            );


    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
