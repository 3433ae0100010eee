using UnityEngine;

/// <summary>
/// Rocks this object about x to 35 degrees and back.
/// </summary>
public class rotate3d : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
		// At 75 per second the swing to 35 degrees takes about half a second each way.
		iTween.RotateTo(this.gameObject,iTween.Hash("x",35f,"loopType",iTween.LoopType.pingPong,"speed",75f,"easeType",iTween.EaseType.easeInBounce));
	}
	// Update is called once per frame
	void Update () {
		
	}
}
