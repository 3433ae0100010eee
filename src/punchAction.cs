using UnityEngine;

/// <summary>
/// Pulses this object's scale on a loop from Start.
/// </summary>
public class punchAction : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
		// Punches x and y by 0.3 over 0.7 seconds, repeating with loopType loop.
		iTween.PunchScale(this.gameObject,iTween.Hash ("x", 0.3, "y", 0.30, "time", 0.700,
		                                               "oncompletetarget", transform.gameObject, "loopType", iTween.LoopType.loop));
	}
	// Update is called once per frame
	void Update () {
		
	}
}
