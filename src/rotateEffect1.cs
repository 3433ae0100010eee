/*
 * Rocks the object: after a 0.5 s delay it turns linearly to 10 degrees on z over 0.2 s, then
 * back, with iTween's pingPong repeating this endlessly.
 */
using UnityEngine;

public class rotateEffect1 : MonoBehaviour {

	// Use this for initialization
	void Start () {

		iTween.RotateTo(gameObject, 
                        iTween.Hash(
                                    "z", 10f,
                                    "easeType", iTween.EaseType.linear,
                                    "loopType",iTween.LoopType.pingPong,
                                    "time", 0.2f,
                                    "delay", .5f
                        )
			        );

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
