using UnityEngine;

/// <summary>
/// Blinks its object's sprite while attached; removed, the sprite is left fully shown.
/// </summary>
public class oneBlink : MonoBehaviour {

	tk2dSprite sprite;

	void Start () {
		sprite = GetComponent<tk2dSprite> ();
		InvokeRepeating ("blink", 0.3f, 0.3f);
	}

	void blink () {
		Color color = sprite.color;
		color.a = color.a < 1 ? 1 : 0.3f;
		sprite.color = color;
	}

	void OnDestroy () {
		Color color = sprite.color;
		color.a = 1;
		sprite.color = color;
	}
}
