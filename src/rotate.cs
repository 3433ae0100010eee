using UnityEngine;

/// <summary>
/// Rocks this object about x to -20 degrees and back.
/// </summary>
public class rotate : MonoBehaviour {

	// Use this for initialization
	void Start () {

		// With "speed" set, the duration comes from the angle, so a larger angle swings longer.
		iTween.RotateTo(this.gameObject,iTween.Hash("x",-20f,"loopType",iTween.LoopType.pingPong,"speed",45f,"easeType",iTween.EaseType.easeInBounce));
	}
	// Update is called once per frame
	void Update () {
		
	}
}
