using UnityEngine;

public class PointerInisible : MonoBehaviour {

	// Use this for initialization
	void Start () {
	    // The object hides itself as soon as the scene starts.
	    gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	}
}
