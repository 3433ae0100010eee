/*
 * Runs the main menu scene. Start hides the play button, the settings toggles and the exit dialog,
 * signs in to Google Play Games, decides on ads and starts a chain of iTween drops that stacks the
 * burger one layer at a time. Each drop names the next method as its onComplete, and the last one
 * reveals the play button and slides in the row of menu buttons. Update opens the exit dialog on
 * the back key, and isQuit keeps it from opening again until noBtn closes it. The remaining
 * methods react to menu buttons: they play a click and then change scene, open a link or show the
 * leaderboard.
 */
using UnityEngine;
using System.Collections;
using SmartLocalization;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;

public class Mainmenu : MonoBehaviour {
	GameObject sprBlink,sprStarsParticle;
	GameObject playBtn,burgerPressed,burgerData;
	/// <summary>
	/// While the settings panel is open, at most one member of each pair is shown, picked by
	/// isOnMusic or isOnVolume; while it is closed, none is shown.
	/// </summary>
	GameObject musicOn,musicOff,volumeOn,VolumeOff;
	/// <summary>
	/// isOnMusic and isOnVolume record which toggle of each pair was pressed last; isSettings
	/// records whether the panel is open.
	/// </summary>
	bool isOnMusic,isOnVolume,isSettings,isfirst;
	/// <summary>
	/// True while the exit dialog is up, so repeated back presses do not lay it out again.
	/// </summary>
	bool logintrue,isQuit;

	// Use this for initialization
	void Start ()
	{
		ConsoliAds.Instance.LogScreen("mainmenu  scene");
		// The restore button gets zero alpha and a disabled tk2dButton, so it stays invisible and
		// cannot be tapped even after enablePlayBtn slides it into the row.
		GameObject.Find ("sprRestoreBtn").GetComponent<tk2dSprite> ().color = new Color(1,1,1,0);
		GameObject.Find ("sprRestoreBtn").GetComponent<tk2dButton> ().enabled = false;
		// Matches the LoadLevel(1) that other scenes use to return here.
		GameManager.Instance.sceneNo = 1;
		playBtn = GameObject.Find ("sprPlayBtn");
		burgerPressed = GameObject.Find ("sprBurgerPressed");
		
		// Both stay hidden until needed: the play button until enablePlayBtn ends the drop chain,
		// and the pressed burger until playBtnPressed.
		burgerPressed.SetActive (false);
		playBtn.SetActive (false);
		
		musicOn = GameObject.Find ("MusicON");
		musicOff = GameObject.Find ("MusicOFF");
		volumeOn = GameObject.Find ("VolumeON");
		VolumeOff = GameObject.Find ("VolumeOFF");

		Destroy (GameObject.Find ("gameplay"));

		// The toggles stay hidden until settingsBtn opens the panel.
		musicOn.SetActive (false);
		musicOff.SetActive (false);
		volumeOn.SetActive (false);
		VolumeOff.SetActive (false);
		// Starts the eight-step drop chain; at 0.8 s per step, the play button appears about 6.4 s
		// after Start.
		lowerBurger ();
		StartCoroutine (ShowRateUsDialog ());
		
		GameObject.Find ("blacksheet").GetComponent<Renderer> ().enabled = false;
		// Parks the dialog at x -7.82; Update moves it to -0.16 to show it, and noBtn moves it
		// back here.
		GameObject.Find ("exitDialog").transform.position = new Vector3(-7.818308f,0.1365304f,10f);

		GooglePlayGames.PlayGamesPlatform.DebugLogEnabled = true;
		// Activate makes Play Games the Social platform, so it must run before Authenticate; the
		// login result is only logged, and topSaleBtnPressed's leaderboard depends on this
		// sign-in.
		GooglePlayGames.PlayGamesPlatform.Activate ();

	// authenticate user:
		Social.localUser.Authenticate ((bool success) => {
			if (success) {
				Debug.Log ("Login Sucess");
	
			} else {
				Debug.Log ("Login failed");
			}
		});

		WPresage.Initialize ();
		// The flag reads true when it was never stored, so the banner and ad 0 show until false
		// has been saved; otherwise the banner is hidden only if the ad service holds one.
		if (PlayerPrefsX.GetBool ("REMOVEAD_LOCKED", true)) {			
			ConsoliAds.Instance.ShowBanner ();			
			ConsoliAds.Instance.ShowAd (0);
		} else {
			if (ConsoliAds.Instance.admobBanner) {
				ConsoliAds.Instance.HideBanner ();
			}
			Debug.Log ("hide admob");
				
		}

	}

	/// <summary>
	/// Shows the rating dialog only on visits after the first, and only until the player rates. On
	/// first launch isRatingFirstTime is absent and reads false, so nothing shows and the flag is
	/// set; on the next launch it reads true, and if RatingDialogs is still false the dialog
	/// bounces to the origin after 1 s. Rating.rateUs sets RatingDialogs.
	/// </summary>
	private IEnumerator ShowRateUsDialog ()
	{
		if (!PlayerPrefsX.GetBool ("RatingDialogs") && PlayerPrefsX.GetBool ("isRatingFirstTime")) {
			yield return new WaitForSeconds (1);			
			iTween.MoveTo (GameObject.Find ("RatingDialog"), iTween.Hash ("position", new Vector3 (0, 0, 0), "easeType", iTween.EaseType.easeOutBounce, "time", 1, "oncompletetarget", gameObject));
		} 
		PlayerPrefsX.SetBool ("isRatingFirstTime", true);
	}




	// Update is called once per frame
	void Update () {
		// Unity reports the Android back button as Escape.
		if (Input.GetKeyDown (KeyCode.Escape)&&!isQuit) {

			isQuit=true;
			GameObject.Find ("blacksheet").GetComponent<Renderer> ().enabled = true;
			GameObject.Find ("nobtn").GetComponent<tk2dSprite> ().color = new Color(1,1,1,1);
			GameObject.Find ("yesBtn").GetComponent<tk2dSprite> ().color = new Color(1,1,1,1);
			GameObject.Find ("nobtn").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("yesBtn").GetComponent<tk2dButton> ().enabled = true;
			// The menu buttons drop to y -6.23 while the dialog is open; noBtn returns them to
			// -1.90.
			GameObject.Find ("menuButtons").transform.position = new Vector2(-0.2f,-6.23f);
			GameObject.Find ("exitDialog").transform.position = new Vector3(-0.1598663f,0.1365304f,10f);

		}
		
	}
	
	/// <summary>
	/// Each step bounces one layer to its stacked spot in 0.8 s and names the next step in
	/// onComplete. iTween calls that step on this object by its string name, so renaming any step
	/// method breaks the chain.
	/// </summary>
	void lowerBurger ()
	{
		iTween.MoveTo(GameObject.Find("sprBurgerLower"),iTween.Hash("x",-2.807214,"y",-0.6030651,"easeType",iTween.EaseType.easeOutBounce,"time",0.8f,"onComplete","cheese","onCompleteTarget",this.gameObject));
	}
	
	void cheese ()
	{
		// Each later step also jolts the bottom bun as the new layer lands.
		rotateLeft ();
		iTween.MoveTo(GameObject.Find("sprBurgerCheese"),iTween.Hash("x",-2.236472,"y",-0.7172136,"easeType",iTween.EaseType.easeOutBounce,"time",0.8f,"onComplete","salad","onCompleteTarget",this.gameObject));
	}
	
	void salad ()
	{
		rotateRight ();
		iTween.MoveTo(GameObject.Find("sprBurgerSalad"),iTween.Hash("x",-2.42672,"y",-0.279645,"easeType",iTween.EaseType.easeOutBounce,"time",0.8f,"onComplete","onion","onCompleteTarget",this.gameObject));
	}
	
	void onion ()
	{
		rotateLeft ();
		iTween.MoveTo(GameObject.Find("sprBurgerOnion"),iTween.Hash("x",-3.149659,"y",-0.641115,"easeType",iTween.EaseType.easeOutBounce,"time",0.8f,"onComplete","Pattie","onCompleteTarget",this.gameObject));
	}
	
	void Pattie ()
	{
		rotateRight ();
		// The voice clip starts as the patty drops, and the logo drops at the same time; the
		// logo's empty onComplete keeps it out of the chain.
		GameObject.Find("WELCOME TO KITCHEN FEVER - 02").GetComponent<AudioSource>().Play();

		iTween.MoveTo(GameObject.Find("sprBurgerPattie"),iTween.Hash("x",-2.578918,"y",-0.8123373,"easeType",iTween.EaseType.easeOutBounce,"time",0.8f,"onComplete","salad2","onCompleteTarget",this.gameObject));
		iTween.MoveTo(GameObject.Find("sprLogo"),iTween.Hash("x",1.766672,"y",0.5317987,"easeType",iTween.EaseType.easeOutBounce,"time",0.8f,"onComplete","","onCompleteTarget",this.gameObject));

	}
	
	void salad2 ()
	{
		rotateLeft ();
		iTween.MoveTo(GameObject.Find("sprBurgerSalad2"),iTween.Hash("x",-2.483793,"y",-0.8123376,"easeType",iTween.EaseType.easeOutBounce,"time",0.8f,"onComplete","ketchup","onCompleteTarget",this.gameObject));
	}
	
	void ketchup ()
	{
		rotateRight ();
		iTween.MoveTo(GameObject.Find("sprBurgerKetchup"),iTween.Hash("x",-2.620004,"y",-1.025915,"easeType",iTween.EaseType.easeOutBounce,"time",0.8f,"onComplete","upperBurger","onCompleteTarget",this.gameObject));
	}
	
	void upperBurger ()
	{
		rotateLeft ();
		iTween.MoveTo(GameObject.Find("sprBurgerUpper"),iTween.Hash("x",-2.769164,"y",-1.230881,"easeType",iTween.EaseType.easeOutBounce,"time",0.8f,"onComplete","enablePlayBtn","onCompleteTarget",this.gameObject));
	}
	
	/// <summary>
	/// End of the chain: activates play and slides five buttons into a row near y -2.1 with a
	/// back-eased overshoot; the restore button moves too but stays hidden as set in Start.
	/// </summary>
	void enablePlayBtn ()
	{
		playBtn.SetActive (true);
		iTween.MoveTo(GameObject.Find("sprRemoveBtn"),iTween.Hash("x",0.746026,"y",-2.125044,"easeType",iTween.EaseType.easeInOutBack,"time",0.8f,"onComplete","","onCompleteTarget",this.gameObject));
		iTween.MoveTo(GameObject.Find("sprMoreFunBtn"),iTween.Hash("x",2.192864,"y",-2.147651,"easeType",iTween.EaseType.easeInOutBack,"time",0.8f,"onComplete","","onCompleteTarget",this.gameObject));
		iTween.MoveTo(GameObject.Find("sprStoreBtn"),iTween.Hash("x",3.775344,"y",-2.125044,"easeType",iTween.EaseType.easeInOutBack,"time",0.8f,"onComplete","","onCompleteTarget",this.gameObject));
		iTween.MoveTo(GameObject.Find("sprTopSaleBtn"),iTween.Hash("x",-0.7471959f,"y",-2.100514f,"easeType",iTween.EaseType.easeInOutBack,"time",0.8f,"onComplete","","onCompleteTarget",this.gameObject));
		iTween.MoveTo(GameObject.Find("sprRestoreBtn"),iTween.Hash("x",-1.951636f,"y",-2.100514f,"easeType",iTween.EaseType.easeInOutBack,"time",0.8f,"onComplete","","onCompleteTarget",this.gameObject));
	}
	
	/// <summary>
	/// Shakes the bottom bun 0.1 sideways for 0.8 s, the same length as one drop.
	/// </summary>
	void rotateLeft ()
	{
		iTween.ShakePosition(GameObject.Find("sprBurgerLower"),iTween.Hash("x",0.1,"y",0,"time",0.8,"onComplete","","onCompleteTarget",this.gameObject));
	}
	
	void rotateRight ()
	{
		iTween.ShakePosition(GameObject.Find("sprBurgerLower"),iTween.Hash("x",0.1,"y",0,"time",0.8,"onComplete","","onCompleteTarget",this.gameObject));

	}
	
	/// <summary>
	/// Opens or closes the panel. For each pair it shows or hides only the toggle picked by the
	/// flag: with isOnMusic false that is musicOn, and after musicOnBtn it is musicOff, so closing
	/// hides exactly what opening showed.
	/// </summary>
	void settingsBtn() {
		GameObject.Find ("buttonclick").GetComponent<AudioSource> ().Play ();
		if (!isSettings) {
			
			if (!isOnMusic) {
				musicOn.SetActive (true);
			} else {
				musicOff.SetActive (true);
			}
			
			if (!isOnVolume) {
				volumeOn.SetActive (true);
			} else {
				VolumeOff.SetActive (true);
			}
			
			isSettings = true;
		} else {
			isSettings = false;
			if (!isOnMusic) {
				musicOn.SetActive (false);
			} else {
				musicOff.SetActive (false);
			}
			
			if (!isOnVolume) {
				volumeOn.SetActive (false);
			} else {
				VolumeOff.SetActive (false);
			}
		}
	}

	public void yesBtn()
	{
		Application.Quit();
	}

	/// <summary>
	/// Reverses the Escape branch of Update: hides the overlay, parks the dialog, restores the
	/// buttons and clears isQuit so back can open the dialog again.
	/// </summary>
	public void noBtn()
	{
		GameObject.Find ("blacksheet").GetComponent<Renderer> ().enabled = false;
		GameObject.Find ("exitDialog").transform.position = new Vector3(-7.818308f,0.1365304f,10f);		
		GameObject.Find ("menuButtons").transform.position = new Vector2(-0.4705421f,-1.903255f);
		isQuit = false;
	}


	/// <summary>
	/// Swaps to musicOff and disables the hidden toggle's tk2dButton; isOnMusic then tells
	/// settingsBtn which toggle to show or hide next.
	/// </summary>
	void musicOnBtn() {
		GameObject.Find ("buttonclick").GetComponent<AudioSource> ().Play ();
		musicOn.GetComponent<tk2dButton> ().enabled = false;
		musicOff.GetComponent<tk2dButton> ().enabled = true;
		musicOn.SetActive (false);
		musicOff.SetActive (true);
		isOnMusic = true;
	}
	
	void musicOffBtn() {
		GameObject.Find ("buttonclick").GetComponent<AudioSource> ().Play ();
        musicOn.GetComponent<tk2dButton> ().enabled = true;
		musicOff.GetComponent<tk2dButton> ().enabled = false;
		musicOn.SetActive (true);
		musicOff.SetActive (false);
		isOnMusic = false;
	}
	
	/// <summary>
	/// Same swap as the music pair, for volume, driven by isOnVolume.
	/// </summary>
	void volumeOnBtn() {
		GameObject.Find ("buttonclick").GetComponent<AudioSource> ().Play ();
		volumeOn.GetComponent<tk2dButton> ().enabled = false;
		VolumeOff.GetComponent<tk2dButton> ().enabled = true;
		volumeOn.SetActive (false);
		VolumeOff.SetActive (true);
		isOnVolume = true;
	}
	
	void volumeOffBtn() {
		GameObject.Find ("buttonclick").GetComponent<AudioSource> ().Play ();
		volumeOn.GetComponent<tk2dButton> ().enabled = true;
		VolumeOff.GetComponent<tk2dButton> ().enabled = false;
		volumeOn.SetActive (true);
		VolumeOff.SetActive (false);
		isOnVolume = false;
	}

	/// <summary>
	/// Hides all eight layer renderers and shows the single pressed-burger object in their place,
	/// then loads scene 3.
	/// </summary>
	public void playBtnPressed() {
		ConsoliAds.Instance.LogScreen ("play button pressed");
		Debug.Log ("play btn");

		GameObject.Find ("buttonclick").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("sprBurgerSalad2").GetComponent<Renderer> ().enabled = false;
		GameObject.Find ("sprBurgerSalad").GetComponent<Renderer> ().enabled = false;
		GameObject.Find ("sprBurgerPattie").GetComponent<Renderer> ().enabled = false;
		GameObject.Find ("sprBurgerOnion").GetComponent<Renderer> ().enabled = false;
		GameObject.Find ("sprBurgerLower").GetComponent<Renderer> ().enabled = false;
		GameObject.Find ("sprBurgerKetchup").GetComponent<Renderer> ().enabled = false;
		GameObject.Find ("sprBurgerCheese").GetComponent<Renderer> ().enabled = false;
		GameObject.Find ("sprBurgerUpper").GetComponent<Renderer> ().enabled = false;
		burgerPressed.SetActive (true);
		Application.LoadLevel (3);
	}

	public void storeBtnPressed() {
		Debug.Log ("inside store btn pressed");
		ConsoliAds.Instance.LogScreen ("store button pressed");
		GameObject.Find ("buttonclick").GetComponent<AudioSource> ().Play ();
		Debug.Log ("store btn");
		Application.LoadLevel (5);
	}

	public void morefunBtnPressed() {
		Debug.Log ("inside morefun btn pressed");
		ConsoliAds.Instance.LogScreen ("morefun button pressed");
		GameObject.Find("buttonclick").GetComponent<AudioSource>().Play();

		// The address comes from the ad service's more-apps setting.
		Application.OpenURL(ConsoliAds.Instance.gpMoreAppsURL);
	}

	public void topSaleBtnPressed() {
		Debug.Log ("top sale btn pressed");
		//Set leader board
		Social.ShowLeaderboardUI(); 

	}
	
	public void customAdmobPressed() {
		GameObject.Find("buttonclick").GetComponent<AudioSource>().Play();
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.brivabex.elbowsurgerydoctor");
	}

	void restoreBtnPressed() {
	}

	void touchEnable ()
	{
		GameObject.Find ("storeBtn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find ("playBtn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find ("morefunBtn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find ("showAdsBtn").GetComponent<tk2dButton>().enabled = true;
	}
	
	
}
