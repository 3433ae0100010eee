/*
 * Runs the kitchen's cooking and drink steps as button handlers and iTween callbacks. Tapping the
 * patties or hot dog button slides the shared "sprOilBtn" bottle to a pan. iTween then calls a
 * resetOil method, which tilts the bottle and on completion calls pattiePlace or
 * hotDogPattiePlace. Those tilt the bottle back, return it home, start the patty animation and set
 * GameManager flags. Juice buttons tint the juice sprite per flavour and attach Drag to the cup,
 * and enableDrag turns a cooked or burned patty into a draggable tool.
 */
using UnityEngine;


public partial class GamePlayKitchen : MonoBehaviour {

	/// <summary>
	/// Disables its own button so the lower bun is shown once, and plays the sparkles at a fixed
	/// spot with sorting order -20.
	/// </summary>
	void burgerBtn(){
		sprBurgerLowerr.SetActive (true);
		GameObject.Find ("sprBurgerBtn").GetComponent<tk2dButton> ().enabled = false;
		sparklesParticle.GetComponent<Renderer>().sortingOrder = -20;
		sparklesParticle.GetComponent<ParticleSystem> ().Play();
		sparklesParticle.transform.position = new Vector3 (-1.512081f ,-0.770273f, 0.4213868f);

	}

	/// <summary>
	/// Runs when the bottle reaches the burger pan, as the oncomplete target named in pattieBtn. It
	/// tilts the bottle to z 64.22739 and names pattiePlace as the next callback on this object, so
	/// the chain is pattieBtn, then this method, then pattiePlace. The bubbles stay visible only
	/// until pattiePlace hides them.
	/// </summary>
	void resetOilPosBurgerPattie(){
		
		iTween.RotateTo(GameObject.Find("sprOilBtn"), iTween.Hash("z", 64.22739, "speed", 56.5f, "oncomplete", "pattiePlace", "oncompletetarget", this.transform.gameObject));
		oilBubblesParticleSytem.SetActive (true);
		sprOil.SetActive (true);
		}

	/// <summary>
	/// Hot dog twin of resetOilPosBurgerPattie, with its own bubbles and oil sprite, chaining into
	/// hotDogPattiePlace.
	/// </summary>
	void resetOilPosHotDogPattie(){
	
		iTween.RotateTo(GameObject.Find("sprOilBtn"), iTween.Hash("z", 64.22739, "speed", 56.5f, "oncomplete", "hotDogPattiePlace", "oncompletetarget", this.transform.gameObject));
		oilBubblesParticleSytem2.SetActive (true);
		sprOilhotDog.SetActive (true);
	}

	/// <summary>
	/// Final step of the hot dog chain. It rotates the bottle back to z 0 and moves it to its home
	/// point (3.711005, -2.81458) in 0.1 seconds.
	/// </summary>
	void hotDogPattiePlace(){

		oilBubblesParticleSytem2.SetActive (false);
		GameObject.Find("cook1").GetComponent<AudioSource>().Play();

		iTween.RotateTo(GameObject.Find("sprOilBtn"), iTween.Hash("z", 0f, "speed", 80.1f, "oncomplete", string.Empty, "oncompletetarget", this.transform.gameObject));
		iTween.MoveTo(GameObject.Find("sprOilBtn"), iTween.Hash("x", 3.711005, "y", -2.81458, "time", 0.1f, "oncomplete", string.Empty, "easetype", iTween.EaseType.linear, "oncompletetarget", this.transform.gameObject));

		// In level 5 hotDogPattieBtn disabled both cooking buttons, so only the patties button is
		// enabled again here. The hot dog button stays off further down.
		if (GameManager.Instance.isLevel5) {
			GameObject.Find ("sprPattiesBtn").GetComponent<tk2dButton> ().enabled = true;
		}
		
		sprSmokeHotDog.SetActive (true);
		sprHotDogPattieAnim.SetActive(true);
		sprFireHotDog.GetComponent<tk2dSprite>().color = new Color (1f,1f,1f,1f);
		sprHotDogPattieAnim.transform.position = new Vector2 (2.182969f,-2.029591f);
		sprHotDogpattieAni = sprHotDogPattieAnim.GetComponent<tk2dSpriteAnimator>();
		sprHotDogpattieAni.Play ();
		// Records in GameManager that the hot dog patty animation has begun.
		GameManager.Instance.isHotDogPattieAnimStarted = true;

		GameObject.Find ("sprHotDogBtn").GetComponent<tk2dButton> ().enabled = false;
	}

	/// <summary>
	/// Final step of the burger chain. It mirrors hotDogPattiePlace, with the same return of the
	/// bottle to its home point, and places the patty animation at (1.030214, -2.01243).
	/// </summary>
	void pattiePlace(){

		oilBubblesParticleSytem.SetActive (false);

		GameObject.Find("cook1").GetComponent<AudioSource>().Play ();

		iTween.RotateTo(GameObject.Find("sprOilBtn"), iTween.Hash("z", 0f, "speed", 80.1f, "oncomplete", string.Empty, "oncompletetarget", this.transform.gameObject));

		iTween.MoveTo(GameObject.Find("sprOilBtn"), iTween.Hash("x", 3.711005, "y", -2.81458, "time", 0.1f, "oncomplete", string.Empty, "easetype", iTween.EaseType.linear, "oncompletetarget", this.transform.gameObject));

		// Level 5 enables the hot dog button again after a burger patty starts, because pattieBtn
		// disabled it while the bottle was in use.
		if (GameManager.Instance.isLevel5) {
			GameObject.Find ("sprHotDogBtn").GetComponent<tk2dButton> ().enabled = true;
		}

		sprPattieAnim.SetActive(true);
		sprSmoke.GetComponent<tk2dSprite>().color = new Color (1f,1f,1f,1f);
		sprFire.GetComponent<tk2dSprite>().color = new Color (1f,1f,1f,1f);
		sprPattieAnim.transform.position = new Vector2 (1.030214f,-2.01243f);
		pattieAni = sprPattieAnim.GetComponent<tk2dSpriteAnimator>();
		pattieAni.Play ();
		GameManager.Instance.isPattieAnimStarted = true;

	}

	/// <summary>
	/// Starts the burger chain by moving the bottle to (1.611459, -1.401869) over 0.5 seconds, and
	/// then resetOilPosBurgerPattie runs.
	/// </summary>
	void pattieBtn(){
		
		sprSmoke.GetComponent<tk2dSprite>().color = new Color (1f,1f,1f,1f);
		sprFire.SetActive(true);

		iTween.MoveTo(GameObject.Find("sprOilBtn"), iTween.Hash("x", 1.611459, "y", -1.401869, "time", 0.5f, "oncomplete", "resetOilPosBurgerPattie", "easetype", iTween.EaseType.linear, "oncompletetarget", this.transform.gameObject));

		// Levels 1 to 4 only block a second patty. Level 5 also blocks the hot dog, because both
		// buttons drive the same bottle.
		if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2 || GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4) {
			GameObject.Find ("sprPattiesBtn").GetComponent<tk2dButton> ().enabled = false;
		}
		if (GameManager.Instance.isLevel5) 
		{
			GameObject.Find ("sprPattiesBtn").GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("sprHotDogBtn").GetComponent<tk2dButton> ().enabled = false;
		}
			
	}

	/// <summary>
	/// Starts the hot dog chain. Buttons are disabled only in level 5, which is the only level
	/// where pattiePlace and hotDogPattiePlace enable them again.
	/// </summary>
	void hotDogPattieBtn(){
		iTween.MoveTo(GameObject.Find("sprOilBtn"), iTween.Hash("x", 2.771054, "y", -1.310658, "time", 0.5f, "oncomplete", "resetOilPosHotDogPattie", "easetype", iTween.EaseType.linear, "oncompletetarget", this.transform.gameObject));

		if (GameManager.Instance.isLevel5) {
			GameObject.Find ("sprHotDogBtn").GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("sprPattiesBtn").GetComponent<tk2dButton> ().enabled = false;
		}
	}

	void JuiceBtn(){
		GameManager.Instance.isJuiceEnable = true;
		GameObject.Find ("sprJuiceBtn").GetComponent<tk2dButton> ().enabled = false;
		sprJuiceCup.GetComponent<tk2dSprite> ().color  = new Color (1f,1f,1f,1f);
		sparklesParticle.transform.position = new Vector3 (-4.2871f ,-0.3989309f, 0.4213868f);
		sparklesParticle.GetComponent<ParticleSystem> ().Play();
		sparklesParticle.GetComponent<Renderer>().sortingOrder = -20;

		// The orange button is always enabled. Coke and strawberry are enabled only when
		// JUICES_LOCKED reads true, and a missing key reads as false here.
		GameObject.Find ("sprOrangejuiceBtn").GetComponent<tk2dButton> ().enabled = true;

		if (PlayerPrefsX.GetBool ("JUICES_LOCKED", false)) 
		{
			GameObject.Find ("sprCokejuiceBtn").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("sprStrawberryjuiceBtn").GetComponent<tk2dButton> ().enabled = true;
		}
	}

	/// <summary>
	/// Sets isJuiceToolEnable, plays the pour animation and adds Drag to the cup. It then disables
	/// its own button so Drag is added once.
	/// </summary>
	void OrangeJuiceBtn(){
		
		GameObject.Find("juicepouring").GetComponent<AudioSource>().Play();
		Debug.Log ("orange juice btn");
		GameManager.Instance.isJuiceToolEnable = true;
		sprJuice.GetComponent<tk2dSprite> ().color  = new Color (1f,1f,1f,1f);
		juiceAnim.Play();
		// This tint overrides the white set just above, so the juice shows orange.
		sprJuice.GetComponent<tk2dSprite> ().color = new Color (249f/255f,189f/255f,3f/255f,1f);
		sprJuiceCup.AddComponent<Drag> ();
		GameObject.Find ("sprOrangejuiceBtn").GetComponent<tk2dButton> ().enabled = false;

	}

	/// <summary>
	/// Closes the intro popup and adds oneBlink to the buttons that apply to the current level.
	/// Level 2 also adds it to the fries.
	/// </summary>
	void popupCrcossBtn(){
		if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2 || GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4) {
			GameObject.Find ("sprPattiesBtn").AddComponent<oneBlink> ();
			GameObject.Find ("sprJuiceBtn").AddComponent<oneBlink> ();
			GameObject.Find ("sprBurgerBtn").AddComponent<oneBlink> ();
		} 
		if(GameManager.Instance.isLevel2){
			GameObject.Find ("sprFries").AddComponent<oneBlink> ();
		}
		if (GameManager.Instance.isLevel5) {
			GameObject.Find ("sprPattiesBtn").AddComponent<oneBlink> ();
			GameObject.Find ("sprJuiceBtn").AddComponent<oneBlink> ();
			GameObject.Find ("sprBurgerBtn").AddComponent<oneBlink> ();
			GameObject.Find ("sprBurgerBtn").AddComponent<oneBlink> ();
			GameObject.Find ("sprChickenBtn").AddComponent<oneBlink> ();
			GameObject.Find ("sprHotDogBtn").AddComponent<oneBlink> ();
			PopDialog.transform.position = new Vector2 (-0.03057791f,-0.3429166f);
			lockDialogBox.transform.position = new Vector2 (-0.03057791f,-0.3429166f);
		}
		// Calls customerFunc after 4.5 seconds and then every 13.2 seconds. The cross button is
		// disabled below, so a second tap does not start another schedule.
		InvokeRepeating("customerFunc",4.5f,13.2f);
		PopDialog.SetActive (false);
		PopDialogCrossBtn.GetComponent<tk2dButton> ().enabled = false;
	}

	void cokeJuiceBtn(){

		// Here the default is true, so with no stored key the flavour counts as locked and scene
		// index 5 loads instead of pouring.
		if (PlayerPrefsX.GetBool("JUICES_LOCKED",true))
		{
			Application.LoadLevel(5);
		}
		else
		{
		GameObject.Find("juicepouring").GetComponent<AudioSource>().Play();
		GameManager.Instance.isJuiceToolEnable = true;
		sprJuice.GetComponent<tk2dSprite> ().color  = new Color (1f,1f,1f,1f);
		juiceAnim.Play();
		// Coke tint, applied after the white reset.
		sprJuice.GetComponent<tk2dSprite> ().color = new Color (112f/255f,44f/255f,16f/255f,1f);
		sprJuiceCup.AddComponent<Drag> ();
		GameObject.Find ("sprCokejuiceBtn").GetComponent<tk2dButton> ().enabled = false;
		}

	}

	/// <summary>
	/// Same lock check and pour steps as cokeJuiceBtn, with a strawberry tint.
	/// </summary>
	void strawberryJuiceBtn(){
		if (PlayerPrefsX.GetBool("JUICES_LOCKED",true))
		{
			Application.LoadLevel(5);
		}
		else
		{
		GameObject.Find("juicepouring").GetComponent<AudioSource>().Play();
		GameManager.Instance.isJuiceToolEnable = true;
		sprJuice.GetComponent<tk2dSprite> ().color  = new Color (1f,1f,1f,1f);
		juiceAnim.Play();
		sprJuice.GetComponent<tk2dSprite> ().color = new Color (235f/255f,61f/255f,35f/255f,1f);
		sprJuiceCup.AddComponent<Drag> ();
		GameObject.Find ("sprStrawberryjuiceBtn").GetComponent<tk2dButton> ().enabled = false;
		}
	}

	/// <summary>
	/// Clears the bowl, fries and juice tool flags in GameManager, then readies whichever patty is
	/// cooked or burned. Both branches can run in one call.
	/// </summary>
	void enableDrag(){

		GameManager.Instance.isVegetableBowl = false;
		GameManager.Instance.isFruitBowl = false;
		GameManager.Instance.isFriesEnable = false;
		GameManager.Instance.isJuiceToolEnable = false;

		// Hides the fire and oil through zero alpha and enables the patty's BoxCollider, so the
		// patty can be picked up as a tool.
		if (isPattieCooked || isPattieBurned) {
			sprSmoke.GetComponent<tk2dSprite>().color = new Color (1f,1f,1f,1f);
			GameObject.Find ("sprFire").GetComponent<tk2dSprite> ().color = new Color (1f,1f,1f,0f);
			Debug.Log("animation frame 5");
			GameManager.Instance.isPattieToolEnable = true;
			sprPattieAnim.GetComponent<BoxCollider> ().enabled = true;
			sprOil.GetComponent<tk2dSprite> ().color = new Color (1f,1f,1f,0f);
		}
		// The hot dog branch also stops the "fryingcomplete" sound and hides its smoke, whereas
		// the burger branch leaves the smoke fully visible.
		if(ishotDogPattieCooked || ishotDogPattieBurned){
			GameObject.Find ("fryingcomplete").GetComponent<AudioSource> ().Stop();
			sprSmokeHotDog.GetComponent<tk2dSprite>().color = new Color (1f,1f,1f,0f);
			sprFireHotDog.GetComponent<tk2dSprite> ().color = new Color (1f,1f,1f,0f);
			Debug.Log("animation frame 5");
			GameManager.Instance.isHotDogPattieToolEnable = true;
			sprHotDogPattieAnim.GetComponent<BoxCollider> ().enabled = true;
			sprOilhotDog.GetComponent<tk2dSprite> ().color = new Color (1f,1f,1f,0f);
		}
	}
}
