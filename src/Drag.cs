/*
 * Makes the object follow the mouse while the button is held and raises down, move and up events
 * at each stage for other components to hook into. On press it reads flags on
 * GameManager.Instance: an active bowl or juice turns off both pattie tools, and active fries
 * turns off the burger pattie tool. It then stops the cooking effects of any pattie tool still on.
 * On release it moves items back to fixed spots according to those flags. The required BoxCollider
 * is what lets Unity deliver these mouse callbacks.
 */
using UnityEngine;

[RequireComponent (typeof(BoxCollider))]
public class Drag : MonoBehaviour {

	Vector3 screenPoint;
	Vector3 offset;

	float x;
	float y;

	public event System.Action ActionDownEvent;
	public event System.Action ActionMoveEvent;
	public event System.Action ActionUpEvent;

	GameObject sprPattie;

	void Start(){
		
	}

	void OnMouseDown(){

		Debug.Log("touch down");
		// The offset is the object's position minus the cursor's world point at press, so adding
		// it back while dragging keeps the grab point; object at (2,1) and cursor at (1.5,1) give
		// offset (0.5,0).
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPoint.z));

		Cursor.visible = false;
		if(this.ActionDownEvent != null) this.ActionDownEvent();

		// These checks must run before the pattie blocks below so that an active bowl, juice or
		// fries cancels the cooking stop; fries clears only the burger flag, so the hot dog block
		// can still run.
		if (GameManager.Instance.isVegetableBowl) {
			GameManager.Instance.isPattieToolEnable = false;
			GameManager.Instance.isHotDogPattieToolEnable = false;
		}
		if (GameManager.Instance.isFruitBowl) {
			GameManager.Instance.isPattieToolEnable = false;
			GameManager.Instance.isHotDogPattieToolEnable = false;
		}
		if (GameManager.Instance.isFriesEnable) {
			GameManager.Instance.isPattieToolEnable = false;
		}
		if (GameManager.Instance.isJuiceToolEnable) {
			GameManager.Instance.isPattieToolEnable = false;
			GameManager.Instance.isHotDogPattieToolEnable = false;
		}

		if (GameManager.Instance.isPattieToolEnable) {

			// Stops the animation, the frying sound and the scaling effect, and hides the fire
			// with alpha 0; if any named object is absent, Find returns null and the chained call
			// throws.
			GameObject.Find ("sprCookedPattie").GetComponent<tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("fryingcomplete").GetComponent<AudioSource> ().Stop ();
			Destroy (GameObject.Find ("sprCookedPattie").GetComponent<scalingEffect> ());
			GameObject.Find ("sprFire").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			GameManager.Instance.isPattieAnimStarted = false;
		}
		if (GameManager.Instance.isHotDogPattieToolEnable) {

			GameObject.Find ("fryingcomplete").GetComponent<AudioSource> ().Stop ();
			GameObject.Find ("sprCookedPattieHotDog").GetComponent<tk2dSpriteAnimator> ().Stop ();
			Destroy (GameObject.Find ("sprCookedPattieHotDog").GetComponent<scalingEffect> ());
			GameObject.Find ("sprFireHotDog").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			GameManager.Instance.isHotDogPattieAnimStarted = false;
		}
	}

	void OnMouseDrag(){

		Debug.Log("touch drag");

		Vector3 curscreenpoint = new Vector3(Input.mousePosition.x,Input.mousePosition.y,screenPoint.z);

		Vector3 curposition = Camera.main.ScreenToWorldPoint(curscreenpoint)+offset;

		transform.position = curposition;

		if(this.ActionMoveEvent != null) this.ActionMoveEvent();
	}

	void OnMouseUp(){

		Debug.Log("touch up");
		// Shows the cursor again after OnMouseDown hid it.
		Cursor.visible = true;

		if (this.ActionUpEvent != null)
			this.ActionUpEvent();


		// Releasing the pattie leaves the bowls, fries and juice flags off, as enableDrag left
		// them, so the next press still picks the pattie up.
		if (GameManager.Instance.isPattieToolEnable) {
			
			// Fixed world positions; the Vector2 becomes a Vector3 with z set to 0.
			GameObject.Find ("sprCookedPattie").transform.position = new Vector2 (1.109862f, -2.01243f);
			GameManager.Instance.isVegetableBowl = false;
			GameManager.Instance.isFruitBowl = false;
			GameManager.Instance.isFriesEnable = false;
			GameManager.Instance.isJuiceToolEnable = false;

		}
		if (GameManager.Instance.isHotDogPattieToolEnable) {
			
			GameObject.Find ("sprCookedPattieHotDog").transform.position = new Vector2 (2.180276f, -2.01243f);
		}

		if (GameManager.Instance.isJuiceToolEnable) {
			
			GameObject.Find ("sprJuiceCup").transform.position = new Vector2 (-4.197694f, -0.7682252f);
		}

		// Between this check and the next, sprFries returns to its spot fully opaque whatever the
		// flag holds.
		if (GameManager.Instance.isFriesEnable) {
		
			GameObject.Find ("sprFries").transform.position = new Vector2 (3.545799f, -0.8501126f);
			GameObject.Find ("sprFries").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);

		}
		if (GameManager.Instance.isFriesEnable == false) {

			GameObject.Find ("sprFries").transform.position = new Vector2 (3.545799f, -0.8501126f);
			GameObject.Find ("sprFries").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);

		}
		if (GameManager.Instance.isPopCornEnable) {

			GameObject.Find ("sprPopCorn").transform.position = new Vector2 (2.89386f, -0.8447228f);
			GameObject.Find ("sprPopCorn").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);

		}
		if (GameManager.Instance.isFruitBowl) {

			GameObject.Find ("sprFruitBowl").transform.position = new Vector2 (4.268778f, -0.9515127f);
			GameObject.Find ("sprFruitBowl").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		}

		if (GameManager.Instance.isVegetableBowl) {

			GameObject.Find ("sprvegetableBowl").transform.position = new Vector2 (2.807691f, -1.613988f);
			GameObject.Find ("sprvegetableBowl").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		}
	}
}
