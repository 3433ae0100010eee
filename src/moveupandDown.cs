using UnityEngine;

public class moveupandDown : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Ping-pongs between the starting y and 0.5 units lower, using iTween's default time.
		iTween.MoveTo(gameObject, 
			iTween.Hash(
				"y", gameObject.transform.position.y-.5f,
				"easeType", iTween.EaseType.linear,
				"loopType", iTween.LoopType.pingPong,
				"onComplete","",
				"oncompletetarget", transform.gameObject
			)
		);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
