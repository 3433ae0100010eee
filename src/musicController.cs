using UnityEngine;

public class musicController : MonoBehaviour {
	GameObject mainSound;
	AudioSource mainSoundSource;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
