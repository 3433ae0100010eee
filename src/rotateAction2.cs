using UnityEngine;

/// <summary>
/// Sways this object about y to -12 degrees and back.
/// </summary>
public class rotateAction2 : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // At 35 per second a -12 degree swing takes about a third of a second each way.
        iTween.RotateTo(this.gameObject, iTween.Hash("y", -12f, "loopType", iTween.LoopType.pingPong, "speed", 35f));
    }
    // Update is called once per frame
    void Update()
    {

    }
}
