using UnityEngine;

/// <summary>
/// The pulsing hint: pulses its object's scale while attached; removed, the pulse stops and the
/// scale is put back.
/// </summary>
public class scalingEffect : MonoBehaviour {

	Vector3 startScale;

	void Start () {
		startScale = transform.localScale;
		iTween.ScaleTo(gameObject, iTween.Hash("x", startScale.x * 1.1f, "y", startScale.y * 1.1f, "time", 0.4f, "easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.pingPong));
	}

	void OnDestroy () {
		iTween.Stop (gameObject);
		transform.localScale = startScale;
	}
}
