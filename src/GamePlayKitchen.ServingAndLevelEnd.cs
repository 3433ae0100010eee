/*
 * Runs the end of each kitchen round: it tidies up after an order is served, flies coins to the
 * counter, and decides when a level is won or lost. customerCounterFunc compares CustomersCounter
 * with a fixed count per level and starts the GameLevelComplete coroutine. That coroutine waits,
 * locks every food control, and slides the result panel in, and the tween's onComplete then calls
 * gameStop, which freezes time and audio. nextLevelBtn and replayBtn undo that freeze. Every
 * method reads and writes the shared level and sound flags on GameManager.Instance, and exactly
 * one isLevel flag is expected to be true at a time.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Soomla.Store;


public partial class GamePlayKitchen : MonoBehaviour {


	/// <summary>
	/// Closes the level-complete panel and opens the spin game. The panel stays where it is; it is
	/// hidden by making its sprites transparent and turning off their buttons.
	/// </summary>
	private void nextLevelBtn()
	{

		Debug.Log ("level selected1" + GameManager.Instance.isLevel1);
		Debug.Log ("level selected2" + GameManager.Instance.isLevel2);
		Debug.Log ("level selected3" + GameManager.Instance.isLevel3);
		Debug.Log ("level selected4" + GameManager.Instance.isLevel4);
		Debug.Log ("level selected5" + GameManager.Instance.isLevel5);

		// Every soundVlue flag is cleared here, so the else-if chain further down always starts
		// from all false.
		GameManager.Instance.soundVlue1 = false;
		GameManager.Instance.soundVlue2 = false;
		GameManager.Instance.soundVlue3 = false;
		GameManager.Instance.soundVlue4 = false;
		GameManager.Instance.soundVlue5 = false;

		// Food colliders and ingredient buttons are locked so that nothing can be served while the
		// spin game is open.
		sprFries.GetComponent<BoxCollider>().enabled = false;
		sprPopCorn.GetComponent<BoxCollider>().enabled = false;
		sprFruitBowl.GetComponent<BoxCollider>().enabled = false;
		VegatableBowl.GetComponent<BoxCollider>().enabled = false;

		GameObject.Find("sprJuiceBtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sprBurgerBtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sprPattiesBtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sprChickenBtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sprCheeseBtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sprHotDogBtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sprKetchupBtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sprMustardBtn").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find ("fryingcomplete").GetComponent<AudioSource> ().Stop ();
		// Sets customerCounter back to 1, the same value GameLevelComplete gives it.
		customerCounter = 1;

		GameObject.Find ("completion_sound").GetComponent<AudioSource> ().Play ();
		Debug.Log ("level 1 has been completed");



		// Stops every coroutine on this behaviour, including a GameLevelComplete that has not yet
		// passed its one-second wait, so the panel cannot slide in again.
		StopAllCoroutines ();

		GameObject.Find ("GameLevelComplete").GetComponent<tk2dSprite>().color = new Color(1f, 1f,1f,0f);
		GameObject.Find ("NextLevelBtn").GetComponent<tk2dSprite>().color = new Color(1f, 1f,1f,0f);
		GameObject.Find ("gameLevelTitle").GetComponent<tk2dSprite>().color = new Color(1f, 1f,1f,0f);
		GameObject.Find ("replayBtn2").GetComponent<tk2dSprite>().color = new Color(1f, 1f,1f,0f);
		GameObject.Find ("gotoHomeBtn").GetComponent<tk2dSprite>().color = new Color(1f, 1f,1f,0f);
	

		
		GameObject.Find ("gotoHomeBtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("replayBtn2").GetComponent<tk2dButton>().enabled = false;	
		GameObject.Find ("NextLevelBtn").GetComponent<tk2dButton>().enabled = false;	

		// gameStop set timeScale to 0 and paused the AudioListener. Both are undone here so that
		// tweens and sounds run again.
		Time.timeScale = 1;
		AudioListener.pause = false;


		
		if (GameManager.Instance.isLevel5) {
				GameManager.Instance.isLevel1 = true;
				GameManager.Instance.isLevel2 = false;
				GameManager.Instance.isLevel3 = false;
				GameManager.Instance.isLevel4 = false;
				GameManager.Instance.isLevel5 = false;
				

				
			}

		
		if (!GameManager.Instance.soundVlue1) {
			GameManager.Instance.soundVlue1 = true;
			GameManager.Instance.soundVlue2 = false;
			GameManager.Instance.soundVlue1 = true;
			GameManager.Instance.soundVlue1 = true;
			GameManager.Instance.soundVlue1 = true;
		
			
		}
		else if (!GameManager.Instance.soundVlue2) {
			GameManager.Instance.soundVlue1 = true;
			GameManager.Instance.soundVlue2 = true;
			GameManager.Instance.soundVlue3 = false;
			GameManager.Instance.soundVlue4 = true;
			GameManager.Instance.soundVlue5 = true;
	

			
		}
		else if (!GameManager.Instance.soundVlue3) {
			GameManager.Instance.soundVlue1 = true;
			GameManager.Instance.soundVlue2 = true;
			GameManager.Instance.soundVlue3 = true;
			GameManager.Instance.soundVlue4 = false;
			GameManager.Instance.soundVlue5 = true;
			

		}
		else if (!GameManager.Instance.soundVlue4) {
			GameManager.Instance.soundVlue1 = true;
			GameManager.Instance.soundVlue2 = true;
			GameManager.Instance.soundVlue3 = true;
			GameManager.Instance.soundVlue4 = true;
			GameManager.Instance.soundVlue5 = false;

		}
		else if (!GameManager.Instance.soundVlue5) {
			GameManager.Instance.soundVlue1 = true;
			GameManager.Instance.soundVlue2 = true;
			GameManager.Instance.soundVlue3 = true;
			GameManager.Instance.soundVlue4 = true;
			GameManager.Instance.soundVlue5 = true;
	
		}
			

		// This runs for levels 1 to 4, and after the level-5 wrap above: it hides the ad objects,
		// moves GameOver and GameLevelComplete to their off-screen point, and places SpinGame at
		// the origin.
		if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2 || GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4 ) {
				showAd.SetActive(false);
				showAdPop.SetActive(false);
				showAd.SetActive(false);
				showAdPop.SetActive(false);


				Debug.Log ("level selected1" + GameManager.Instance.isLevel1);
				Debug.Log ("level selected2" + GameManager.Instance.isLevel2);
				Debug.Log ("level selected3" + GameManager.Instance.isLevel3);
				Debug.Log ("level selected4" + GameManager.Instance.isLevel4);
				Debug.Log ("level selected5" + GameManager.Instance.isLevel5);

				Debug.Log ("inside spin game");

				GameObject.Find ("SpinStopBtn").GetComponent<tk2dButton> ().enabled = false;
				GameObject.Find ("SpinPlayBtn").GetComponent<tk2dButton> ().enabled = true;

				iTween.MoveTo (GameObject.Find ("GameOver"), iTween.Hash ("x", -8.637915, "y", 4.866972, "time", .1f, "easetype", iTween.EaseType.easeInOutBack, "onComplete", string.Empty, "onCompleteTarget", gameObject));
				iTween.MoveTo (GameObject.Find ("GameLevelComplete"), iTween.Hash ("x", -8.637915, "y", 4.866972, "time", .1f, "easetype", iTween.EaseType.easeInOutBack, "onComplete", string.Empty, "onCompleteTarget", gameObject));

				GameObject.Find ("SpinGame").transform.position = new Vector2 (-0.026979f, -0.004193f);
				GameObject.Find ("SpinPlayBtn").GetComponent<tk2dButton> ().enabled = false;
				GameObject.Find ("SpinStopBtn").GetComponent<tk2dButton> ().enabled = true;
				
				isSpinBtnPressed = false;
			
				Time.timeScale = 0;
			}





	
	}
	/// <summary>
	/// Restarts by reloading the scene with build index 4. The sound flags, audio pause and
	/// timeScale are reset first because timeScale and AudioListener.pause are global. Without that
	/// reset the reloaded scene would start frozen and silent.
	/// </summary>
	private void replayBtn()
	{
		
		GameManager.Instance.soundVlue1 = false;
		GameManager.Instance.soundVlue2 = false;
		GameManager.Instance.soundVlue3 = false;
		GameManager.Instance.soundVlue4 = false;
		GameManager.Instance.soundVlue5 = false;
		AudioListener.pause = false;
		Time.timeScale = 1;
		Application.LoadLevel(4);
		iTween.MoveTo(GameObject.Find("GameOver"), iTween.Hash("x",-8.637915, "y",4.866972, "time",.1f, "easetype", iTween.EaseType.easeInOutBack, "onComplete", string.Empty, "onCompleteTarget", gameObject));
		iTween.MoveTo(GameObject.Find("GameLevelComplete"), iTween.Hash("x",-8.637915, "y",4.866972, "time",.1f, "easetype", iTween.EaseType.easeInOutBack, "onComplete", string.Empty, "onCompleteTarget", gameObject));
		
	}
	/// <summary>
	/// Marks the game as over, locks every food input, and shows the GameOver panel. The panel's
	/// tween ends in gameStop, which freezes the game.
	/// </summary>
	private void GameOver()
	{

		GameManager.Instance.isGameover = true;
		sprFries.GetComponent<BoxCollider>().enabled = false;
		sprPopCorn.GetComponent<BoxCollider>().enabled = false;
		sprFruitBowl.GetComponent<BoxCollider>().enabled = false;
		VegatableBowl.GetComponent<BoxCollider>().enabled = false;
		
		GameObject.Find("sprJuiceBtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sprBurgerBtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sprPattiesBtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sprChickenBtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sprCheeseBtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sprHotDogBtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sprKetchupBtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sprMustardBtn").GetComponent<tk2dButton>().enabled = false;

		GameObject.Find ("fryingcomplete").GetComponent<AudioSource> ().Stop ();
		// On levels 1 and 2 the panel only appears once customerLeft is at least 3. For example,
		// with customerLeft at 2 the inputs are locked but no panel or fail sound follows.
		if ( GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2 ) {
			if (customerLeft >=3) {
				GameObject.Find ("levelfail1").GetComponent<AudioSource> ().Play ();
				iTween.MoveTo(GameObject.Find("GameOver"), iTween.Hash("x",.2260547, "y",-.271213, "time",.4f, "easetype", iTween.EaseType.easeInOutBack, "onComplete", "gameStop", "onCompleteTarget", gameObject));
			}
				}
		// On levels 3 to 5 the panel appears on the first call, whatever customerLeft holds.
		if ( GameManager.Instance.isLevel3 ||  GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5 )
		{
			GameObject.Find ("levelfail1").GetComponent<AudioSource> ().Play ();

			iTween.MoveTo(GameObject.Find("GameOver"), iTween.Hash("x",.2260547, "y",-.271213, "time",.4f, "easetype", iTween.EaseType.easeInOutBack, "onComplete", "gameStop", "onCompleteTarget", gameObject));
			
		}

	}

	/// <summary>
	/// Started only from customerCounterFunc. It clears the sound flags, waits one second of scaled
	/// time, then posts the coin score and builds the level-complete panel.
	/// </summary>
	IEnumerator GameLevelComplete()
	{
		Debug.Log ("level selected1" + GameManager.Instance.isLevel1);
		Debug.Log ("level selected2" + GameManager.Instance.isLevel2);
		Debug.Log ("level selected3" + GameManager.Instance.isLevel3);
		Debug.Log ("level selected4" + GameManager.Instance.isLevel4);
		Debug.Log ("level selected5" + GameManager.Instance.isLevel5);
		GameManager.Instance.soundVlue1 = false;
		GameManager.Instance.soundVlue2 = false;
		GameManager.Instance.soundVlue3 = false;
		GameManager.Instance.soundVlue4 = false;
		GameManager.Instance.soundVlue5 = false;

		yield return new WaitForSeconds(1f);

		// The score is reported only when the Unity Social local user is signed in. The callback
		// casts Social.Active to the Google Play Games platform to open its leaderboard. A failed
		// report is only logged.
		if (UnityEngine.Social.localUser.authenticated) {
			
			UnityEngine.Social.ReportScore(GameManager.Instance.CoinsScore, "YOUR_LEADERBOARD_ID", (bool success) => {
				
				if (success) 
				{
					((GooglePlayGames.PlayGamesPlatform)Social.Active).ShowLeaderboardUI("YOUR_LEADERBOARD_ID");
				}
				else {
					Debug.Log("Add Score Fail");
				}
			});

		}




		// Locks the same set of inputs as GameOver, so that no food can be served while the panel
		// is shown.
		sprFries.GetComponent<BoxCollider>().enabled = false;
		sprPopCorn.GetComponent<BoxCollider>().enabled = false;
		sprFruitBowl.GetComponent<BoxCollider>().enabled = false;
		VegatableBowl.GetComponent<BoxCollider>().enabled = false;
		
		GameObject.Find("sprJuiceBtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sprBurgerBtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sprPattiesBtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sprChickenBtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sprCheeseBtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sprHotDogBtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sprKetchupBtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sprMustardBtn").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find ("fryingcomplete").GetComponent<AudioSource> ().Stop ();
		customerCounter = 1;

		GameObject.Find ("completion_sound").GetComponent<AudioSource> ().Play ();
		Debug.Log ("level 1 has been completed");
		
		// Levels 1 to 4 show the next-level button. Level 5 hides it and makes the home button
		// visible and tappable instead.
		if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2 || GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4 ) {
			sprNextLevelBtn.SetActive(true);

		}
		if (GameManager.Instance.isLevel5) {
			sprNextLevelBtn.SetActive(false);
			GameObject.Find ("gotoHomeBtn").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find ("gotoHomeBtn").GetComponent<tk2dSprite>().color = new Color(1f, 1f,1f,1f);
		}
	
			

		
		// The panel slides to the visible point in 0.4 seconds. When the slide finishes,
		// onComplete calls gameStop on this object.
		iTween.MoveTo(GameObject.Find("GameLevelComplete"), iTween.Hash("x",.2260547, "y",-.271213, "time",.4f, "easetype", iTween.EaseType.easeInOutBack, "onComplete", "gameStop", "onCompleteTarget", gameObject));
		// The five per-customer order counts are set back to 0 when the level ends.
		customerOneOrderCount = 0; 
		customerTwoOrderCount = 0; 
		customerThreeOrderCount = 0; 
		customerFourOrderCount = 0; 
		customerFiveOrderCount = 0;

		// PlayerPrefsX.GetBool falls back to true when the key is missing, so the interstitial is
		// shown until REMOVEAD_LOCKED is stored as false.
		if (PlayerPrefsX.GetBool("REMOVEAD_LOCKED", true)) {
			ConsoliAds.Instance.ShowAd(4);
		}
	}
	/// <summary>
	/// Called as an iTween onComplete after the GameOver or GameLevelComplete panel has slid in. It
	/// sets timeScale to 0, which stops tweens and gameplay based on scaled time.
	/// </summary>
	private void gameStop()
	{
		Time.timeScale=0f;
		
		// Audio is paused only when one of the five level flags is set. With none set, time stops
		// but sound keeps playing.
		if (GameManager.Instance.isLevel1)
		{
			AudioListener.pause = true;
		}
		if (GameManager.Instance.isLevel2)
		{
			AudioListener.pause = true;
		}
		if (GameManager.Instance.isLevel3)
		{
			AudioListener.pause = true;
		}
		if (GameManager.Instance.isLevel4)
		{
			AudioListener.pause = true;
		}
		if (GameManager.Instance.isLevel5)
		{
			AudioListener.pause = true;
		}
		// Shows the ad in slot 3 under the same REMOVEAD_LOCKED rule as GameLevelComplete, which
		// uses slot 4.
		if (PlayerPrefsX.GetBool("REMOVEAD_LOCKED", true)) {
			ConsoliAds.Instance.ShowAd(3);
		}
	}


	/// <summary>
	/// Each CustomerNCoins method works the same way: it updates the coin total through
	/// totalCoinsFunc, then moves that customer's coin sprite to the shared point (2.001716,
	/// 2.626803) in 0.2 seconds. It ends in getCoins.
	/// </summary>
	private void CustomerOneCoins()
	{
		totalCoinsFunc();
				
				iTween.MoveTo(sprCustomerOneCoins, iTween.Hash("x",2.001716,"y",2.626803,"time",.2f,"easetype", iTween.EaseType.linear, "onComplete", "getCoins", "onCompleteTarget", gameObject));

		
	}
	private void CustomerTwoCoins()
	{
		totalCoinsFunc();
		
		iTween.MoveTo(sprCustomerTwoCoins, iTween.Hash("x",2.001716,"y",2.626803,"time",.2f,"easetype", iTween.EaseType.linear, "onComplete", "getCoins", "onCompleteTarget", gameObject));
		
		
	}
	private void CustomerThreeCoins()
	{
		totalCoinsFunc();
		
		iTween.MoveTo(sprCustomerThreeCoins, iTween.Hash("x",2.001716,"y",2.626803,"time",.2f,"easetype", iTween.EaseType.linear, "onComplete", "getCoins", "onCompleteTarget", gameObject));
		
		
	}
	private void CustomerFourCoins()
	{
		totalCoinsFunc();
		
		iTween.MoveTo(sprCustomerFourCoins, iTween.Hash("x",2.001716,"y",2.626803,"time",.2f,"easetype", iTween.EaseType.linear, "onComplete", "getCoins", "onCompleteTarget", gameObject));
		
		
	}
	private void CustomerFiveCoins()
	{
		totalCoinsFunc();
		
		iTween.MoveTo(sprCustomerFiveCoins, iTween.Hash("x",2.001716,"y",2.626803,"time",.2f,"easetype", iTween.EaseType.linear, "onComplete", "getCoins", "onCompleteTarget", gameObject));
		
		
	}
	private void CustomerSixCoins()
	{
		totalCoinsFunc();
		
		iTween.MoveTo(sprCustomerSixCoins, iTween.Hash("x",2.001716,"y",2.626803,"time",.2f,"easetype", iTween.EaseType.linear, "onComplete", "getCoins", "onCompleteTarget", gameObject));
		
		
	}
	private void CustomerSevenCoins()
	{
		totalCoinsFunc();
		
		iTween.MoveTo(sprCustomerSevenCoins, iTween.Hash("x",2.001716,"y",2.626803,"time",.2f,"easetype", iTween.EaseType.linear, "onComplete", "getCoins", "onCompleteTarget", gameObject));
		
		
	}
	private void CustomerEIghtCoins()
	{
		totalCoinsFunc();
		
		iTween.MoveTo(sprCustomerEightCoins, iTween.Hash("x",2.001716,"y",2.626803,"time",.2f,"easetype", iTween.EaseType.linear, "onComplete", "getCoins", "onCompleteTarget", gameObject));
		
		
	}
	private void CustomerNineCoins()
	{
		totalCoinsFunc();
		
		iTween.MoveTo(sprCustomerNineCoins, iTween.Hash("x",2.001716,"y",2.626803,"time",.2f,"easetype", iTween.EaseType.linear, "onComplete", "getCoins", "onCompleteTarget", gameObject));
		
		
	}
	private void CustomerTenCoins()
	{
		totalCoinsFunc();
		
		iTween.MoveTo(sprCustomerTenCoins, iTween.Hash("x",2.001716,"y",2.626803,"time",.2f,"easetype", iTween.EaseType.linear, "onComplete", "getCoins", "onCompleteTarget", gameObject));
		
		
	}
	private void CustomerElevenCoins()
	{
		totalCoinsFunc();
		
		iTween.MoveTo(sprCustomerElevenCoins, iTween.Hash("x",2.001716,"y",2.626803,"time",.2f,"easetype", iTween.EaseType.linear, "onComplete", "getCoins", "onCompleteTarget", gameObject));
		
		
	}
	private void CustomerTwelveCoins()
	{
		totalCoinsFunc();
		
		iTween.MoveTo(sprCustomerTwelveCoins, iTween.Hash("x",2.001716,"y",2.626803,"time",.2f,"easetype", iTween.EaseType.linear, "onComplete", "getCoins", "onCompleteTarget", gameObject));
		
		
	}
	private void CustomerThirteenCoins()
	{
		totalCoinsFunc();
		
		iTween.MoveTo(sprCustomerThirteenCoins, iTween.Hash("x",2.001716,"y",2.626803,"time",.2f,"easetype", iTween.EaseType.linear, "onComplete", "getCoins", "onCompleteTarget", gameObject));
		
		
	}
	/// <summary>
	/// Runs at the end of any coin flight. It hides the coin sprite of every customer whose order
	/// is marked fulfilled, not only the one that just arrived. A coin sprite whose order is not
	/// marked stays visible at the counter point.
	/// </summary>
	private void getCoins()
	{
		
		
		if (isCustomerOneOrderFullFilled ) {
			
			
			sprCustomerOneCoins.SetActive(false);
		}
		if (isCustomerTwoOrderFullFilled ) {
			sprCustomerTwoCoins.SetActive(false);
			
			
		}
		if (isCustomerThreeOrderFullFilled) {
			
			sprCustomerThreeCoins.SetActive(false);
			
		}
		if (isCustomerFourOrderFullFilled) {
			
			sprCustomerFourCoins.SetActive(false);
			
		}
		if (isCustomerFiveOrderFullFilled) {
			
			sprCustomerFiveCoins.SetActive(false);
			
		}
		if (isCustomerSixOrderFullFilled) {
			
			sprCustomerSixCoins.SetActive(false);
			
		}
		if (isCustomerSevenOrderFullFilled) {
			
			sprCustomerSevenCoins.SetActive(false);
			
		}
		if (isCustomerEightOrderFullFilled) {
			
			sprCustomerEightCoins.SetActive(false);
			
		}
		if (isCustomerNineOrderFullFilled) {
			
			sprCustomerNineCoins.SetActive(false);
			
		}
		if (isCustomerTenOrderFullFilled) {
			
			sprCustomerTenCoins.SetActive(false);
			
		}
		if (isCustomerElevenOrderFullFilled) {
			
			sprCustomerElevenCoins.SetActive(false);
			
			customerTwelveOrderCount = 0;
			
		}
		
		if (isCustomerTwelveOrderFullFilled) {
			
			sprCustomerTwelveCoins.SetActive(false);
			
		}
		if (isCustomerThirteenOrderFullFilled) {
			
			sprCustomerThirteenCoins.SetActive(false);
			
		}
		Debug.Log ("customer 1" + isCustomerOneOrderFullFilled);
	}


	/// <summary>
	/// Called after a burger is delivered. It clears the oil and patty cooking flags, returns the
	/// bottom bun to its start point, and hides the burger parts. It also unlocks the patty and
	/// burger buttons so a new burger can be built.
	/// </summary>
	private void burgerCollisionFunc()
	{

		isOilSelected = false;
		isPattieBurned = false;
		isPattieCooked = false;
		Debug.Log ("burger colliding");
		sprBurgerLowerr.transform.position = new Vector2(-1.388153f, -.8859874f);
		
		sprBurgerUpper.SetActive(false);
		sprBurgerPattie.SetActive(false);
		sprBurgerLowerr.SetActive(false);
		
		sprPattieAnim.GetComponent<BoxCollider>().enabled = false;
		
		// Removing the Drag component stops the hidden bun from being dragged. Dragging only works
		// again once a Drag component is added back to it.
		Destroy(sprBurgerLowerr.GetComponent<Drag>());
		
		GameObject.Find("sprPattiesBtn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("sprBurgerBtn").GetComponent<tk2dButton>().enabled = true;
		sprPattieAnim.transform.position = new Vector2(1.109862f, -2.01243f);
		
		// Toppings that exist only on later levels are hidden here: salad on level 3, and cheese
		// plus salad on levels 4 and 5.
		if (GameManager.Instance.isLevel3)
		{
			sprBurgerSalad.SetActive(false);
		}
		if ( GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
			
			sprCheese.SetActive(false);
			sprBurgerSalad.SetActive(false);

		}
		// Each delivery handler ends with checkCounterForCompletion, so a served item is counted
		// only after its props have been reset.
		checkCounterForCompletion();
	}

	/// <summary>
	/// Does the same reset for the hot dog. It returns the bun to its start point, hides its parts,
	/// ketchup and mustard, and unlocks the hot dog, chicken and mustard buttons.
	/// </summary>
	private void hotDogburgerCollisionFunc()
	{

		
		ishotDogOilSelected = false;

		Debug.Log ("burger colliding");
		sprHotDogBurgerLowerr.transform.position = new Vector2(-2.211026f, -.8859874f);
		
		sprHotDogBurgerUpper.SetActive(false);
		sprhotDogBurgerPattie.SetActive(false);
		sprHotDogBurgerLowerr.SetActive(false);
		
		sprHotDogPattieAnim.GetComponent<BoxCollider>().enabled = false;
		
		Destroy(sprHotDogBurgerLowerr.GetComponent<Drag>());
		
		GameObject.Find("sprHotDogBtn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("sprChickenBtn").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("sprMustardBtn").GetComponent<tk2dButton>().enabled = true;
		

		// The hot dog patty animation goes back to its own start point, to the right of the burger
		// patty's point.
		sprHotDogPattieAnim.transform.position = new Vector2(2.180276f, -2.01243f);

		sprketchup.SetActive(false);
		sprMasturd.SetActive(false);


		checkCounterForCompletion();
	}


	/// <summary>
	/// Called after a juice cup is delivered. It sets the shared isPattieToolEnable flag, puts the
	/// cup back at its start point, and hides the cup and juice by setting their alpha to 0.
	/// </summary>
	private void JuiceCollisionFunc()
	{
		GameManager.Instance.isPattieToolEnable = true;
		Debug.Log ("juicecup colliding");
		sprJuiceCup.transform.position = new Vector2(-4.227581f, -.7682252f);
		// Alpha 0 keeps the cup active while making it invisible. This differs from the burger
		// handler, which deactivates its pieces.
		sprJuiceCup.GetComponent<tk2dSprite>().color = new Color(1f, 1f,1f,0f);
		
		Destroy(sprJuiceCup.GetComponent<Drag>());
		
		GameObject.Find("sprJuiceBtn").GetComponent<tk2dButton>().enabled = true;
		sprPattieAnim.transform.position = new Vector2(1.109862f, -2.01243f);
		
		sprJuice.GetComponent<tk2dSprite>().color = new Color(1f, 1f,1f,0f);
		
		GameObject.Find("sprCokejuiceBtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sprStrawberryjuiceBtn").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("sprOrangejuiceBtn").GetComponent<tk2dButton>().enabled = false;

		checkCounterForCompletion();
	}

	/// <summary>
	/// Moves the coin spark effect to a fixed point and replays it. Setting sortingOrder to 20
	/// draws it above renderers with a lower order.
	/// </summary>
	private void coinsParticle()
	{
		sparkCoinParticle.transform.position = new Vector3(2.796711f,0.005385518f,0.4213867f);
		sparkCoinParticle.GetComponent<ParticleSystem> ().Play ();
		sparkCoinParticle.GetComponent<Renderer>().sortingOrder=20;
	}
	/// <summary>
	/// Checks CustomersCounter against a fixed count for each level. It starts GameLevelComplete at
	/// 5 on level 1, 7 on level 2, 9 on level 3, 11 on level 4 and 13 on level 5. Every test is an
	/// exact equality, so each one fires only on the call where the counter holds that value.
	/// </summary>
	private void customerCounterFunc()
	{
		
		Debug.Log ("customer counter" + customerCounter);

		// At a count of 2, pairOfThreeCustomers is set on every level.
		if ( CustomersCounter == 2){
			pairOfThreeCustomers=true;
	    }

		if (GameManager.Instance.isLevel1) {
			if (CustomersCounter == 5) {
				StartCoroutine (GameLevelComplete ());
		}
			
		}
		

		if (GameManager.Instance.isLevel2)
			if (CustomersCounter == 7) {
					StartCoroutine (GameLevelComplete ());
			}
		if (GameManager.Instance.isLevel3)
			if (CustomersCounter == 9) {
					StartCoroutine (GameLevelComplete ());
			}
		if (GameManager.Instance.isLevel4)
			if (CustomersCounter == 11) {
					StartCoroutine (GameLevelComplete ());
			}
		if (GameManager.Instance.isLevel5)
			if (CustomersCounter == 13) {
					StartCoroutine (GameLevelComplete ());
			}

		// The count that ends one level sets a pair flag on the higher levels. For example, on
		// level 3 a count of 5 sets pairOfTwoCustomers, 7 sets pairOfTwoCustomersLevel3, and 9
		// completes the level.
		if ( GameManager.Instance.isLevel2  || GameManager.Instance.isLevel3  || GameManager.Instance.isLevel4  || GameManager.Instance.isLevel5 ) {
			if (CustomersCounter==5)
			{
				pairOfTwoCustomers=true;
			}
			
		}

		if ( GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4  || GameManager.Instance.isLevel5 ) {
			if (CustomersCounter==7)
			{
				pairOfTwoCustomersLevel3=true;
			}
			
		}
		if (  GameManager.Instance.isLevel4  || GameManager.Instance.isLevel5 ) {
			if ( CustomersCounter==9)
			{
				pairOfTwoCustomersLevel4=true;
			}
			
		}
		// Only level 5 reaches 11 without finishing, so pairOfTwoCustomersLevel5 is set here just
		// before its completion at 13.
		if (GameManager.Instance.isLevel5) {
			if (CustomersCounter==11)
			{
				pairOfTwoCustomersLevel5=true;
			}
			
		}


		
	}                         










}
