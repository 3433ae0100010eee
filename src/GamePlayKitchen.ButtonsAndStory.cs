/*
 * Runs the kitchen scene's button handlers and tween callbacks. It awards coins and grows the life
 * bar, reveals food sprites, and plays the story panels one after another. It also sets the level
 * flags on GameManager.Instance before loading a scene, manages the extra-item dialog, and swaps
 * customer lip sprites. Many methods are reached only by name through iTween "oncomplete" strings
 * (story2Func through gotBtnFunc, the pattie pair and the star pairs), so renaming them silently
 * breaks those chains. Shared state includes scaleXAxis, customerCounter, totalCustomerCounter,
 * the per-customer order flags and the isitem flags.
 */
using UnityEngine;

public partial class GamePlayKitchen : MonoBehaviour
{
	/// <summary>
	/// Plays the coin sound, adds 20 coins, shows the new total and widens the life bar by a step
	/// that depends on the level.
	/// </summary>
	void totalCoinsFunc()
	{
		GameObject.Find ("coinsAdd").GetComponent<AudioSource> ().Play ();
		GameManager.Instance.CoinsScore+=20;
		strScore=""+GameManager.Instance.CoinsScore;
		totalCoins.GetComponent<tk2dTextMesh>().text=strScore;
		// These are separate ifs, not else-ifs, so if several level flags were true their steps
		// would add up. Higher levels use smaller steps, so more coins are needed for the same bar
		// width: on level 1, three calls from 0 give 10.8, while on level 5 they give 3.6.
		if(GameManager.Instance.isLevel1){
			scaleXAxis=scaleXAxis+3.6f;

		}
		if (GameManager.Instance.isLevel2) {
			scaleXAxis=scaleXAxis+2.5f;
		}
		if (GameManager.Instance.isLevel3) {
			scaleXAxis=scaleXAxis+2f;
		}
		if (GameManager.Instance.isLevel4) {
			scaleXAxis=scaleXAxis+1.8f;
		}
		if (GameManager.Instance.isLevel5) {
			Debug.Log ("coins increase");
			scaleXAxis=scaleXAxis+1.2f;
		}

		sprLifeBar.SetActive(true);
		// The tween aims at the running total in scaleXAxis rather than at a single step, and it
		// takes 7 seconds to get there.
		iTween.ScaleTo(sprLifeBar,iTween.Hash("x",scaleXAxis,"oncomplete","","time",7f,"oncompletetarget",this.gameObject)); 

	}

	/// <summary>
	/// Puts the fries sprite at its serving spot at full opacity, then moves customer one's fries
	/// order from its first flag to its second.
	/// </summary>
	void friesTwoEnable(){
	
		GameObject.Find ("sprFries").transform.position =new  Vector2 (3.545799f,-0.8501126f);
		GameObject.Find ("sprFries").GetComponent<tk2dSprite> ().color = new Vector4 (1,1,1, 1);
		isCustomerOneFriesOrder=false;
		isCustomerOneFriesOrder2=true;

	}
	/// <summary>
	/// Each story panel bounces up to full scale over 2 seconds, and its oncomplete names the next
	/// method: story2 → story3 → … → story7 → gotBtnFunc.
	/// </summary>
	void story2Func(){
	
		iTween.ScaleTo (GameObject.Find ("story2"), iTween.Hash ("x",1.0f, "y",1.0f, "easetype", iTween.EaseType.easeInOutBounce, "time", 2f,"oncomplete","story3Func","oncompletetarget",this.gameObject));
	}
	void story3Func(){
		iTween.ScaleTo (GameObject.Find ("story3"), iTween.Hash ("x",1.0f, "y",1.0f, "easetype", iTween.EaseType.easeInOutBounce, "time", 2f,"oncomplete","story4Func","oncompletetarget",this.gameObject));
	}
	void story4Func(){
		iTween.ScaleTo (GameObject.Find ("story4"), iTween.Hash ("x",1.0f, "y",1.0f, "easetype", iTween.EaseType.easeInOutBounce, "time", 2f,"oncomplete","story5Func","oncompletetarget",this.gameObject));
	}
	void story5Func(){
		iTween.ScaleTo (GameObject.Find ("story5"), iTween.Hash ("x",1.0f, "y",1.0f, "easetype", iTween.EaseType.easeInOutBounce, "time", 2f,"oncomplete","story6Func","oncompletetarget",this.gameObject));
	}
	void story6Func(){
		iTween.ScaleTo (GameObject.Find ("story6"), iTween.Hash ("x",1.0f, "y",1.0f, "easetype", iTween.EaseType.easeInOutBounce, "time", 2f,"oncomplete","story7Func","oncompletetarget",this.gameObject));
	}
	void story7Func(){
		iTween.ScaleTo (GameObject.Find ("story7"), iTween.Hash ("x",1.0f, "y",1.0f, "easetype", iTween.EaseType.easeInOutBounce, "time", 2f,"oncomplete","gotBtnFunc","oncompletetarget",this.gameObject));
	}
	/// <summary>
	/// Ends the story chain. The got-it button only becomes visible and clickable here, after every
	/// panel has shown, and gotitBtnPressed takes over from there.
	/// </summary>
	void gotBtnFunc(){
		iTween.ScaleTo (GameObject.Find ("gotItBtn"), iTween.Hash ("x",1.0f, "y",1.0f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1f,"oncomplete","","oncompletetarget",this.gameObject));
		GameObject.Find ("gotItBtn").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find ("gotItBtn").transform.GetComponent<Renderer>().enabled=true;
	}
	/// <summary>
	/// Places and shows the fries like friesTwoEnable but leaves all order flags alone.
	/// </summary>
	void friesEnable(){
	
		GameObject.Find ("sprFries").transform.position =new  Vector2 (3.545799f,-0.8501126f);
		GameObject.Find ("sprFries").GetComponent<tk2dSprite> ().color = new Vector4 (1,1,1, 1);

	}
	void popCornEnable(){
	
		GameObject.Find ("sprPopCorn").transform.position =new  Vector2 (3.134137f,-0.884769f);
		GameObject.Find ("sprPopCorn").GetComponent<tk2dSprite> ().color = new Vector4 (1,1,1, 1);
		

	}
	void sprFruitBowlEnable(){
		
		sprFruitBowl.transform.position =new  Vector2 (4.268778f,-0.951513f);
		sprFruitBowl.GetComponent<tk2dSprite> ().color = new Vector4 (1, 1, 1, 1);
		
	}
	/// <summary>
	/// Same reveal as friesTwoEnable, but it advances customer four's fries flags.
	/// </summary>
	void friesCustomerfourEnable(){
		
		GameObject.Find ("sprFries").transform.position =new  Vector2 (3.545799f,-0.8501126f);
		GameObject.Find ("sprFries").GetComponent<tk2dSprite> ().color = new Vector4 (1,1,1, 1);
		isCustomerFourFriesOrder=false;
		isCustomerFourFriesOrder2=true;
		
	}
	/// <summary>
	/// Same reveal again, advancing customer six's fries flags.
	/// </summary>
	void friesCustomerSixEnable(){
		
		GameObject.Find ("sprFries").transform.position =new  Vector2 (3.545799f,-0.8501126f);
		GameObject.Find ("sprFries").GetComponent<tk2dSprite> ().color = new Vector4 (1,1,1, 1);
		isCustomerSixFriesOrder=false;
		isCustomerSixFriesOrder2=true;
		
	}
	/// <summary>
	/// On level 3 the salad is the last topping, so the upper bun drops on and the lower bun
	/// becomes draggable. On levels 4 and 5 the cheese button is enabled instead, and cheeseBtn
	/// finishes the burger.
	/// </summary>
	void burgerSaladbtn(){
	
		// salad selected btn pressed burger
		sprBurgerSalad.SetActive (true);
		GameObject.Find ("sprSaladBtn").GetComponent<tk2dButton>().enabled=false;
		// Removing scalingEffect stops the button's attention animation once it has been used.
		Destroy (GameObject.Find ("sprSaladBtn").GetComponent<scalingEffect>());
		if(GameManager.Instance.isLevel3){
			sprBurgerUpper.SetActive(true);
			iTween.MoveTo(sprBurgerUpper,iTween.Hash("x",-0.02790177,"y",0.3332926,"easeType",iTween.EaseType.easeInOutBounce,"time",1f,"islocal",true,"oncomplete","","oncompletetarget",this.gameObject));
			sprBurgerLowerr.AddComponent<Drag>();
		
		}
		if (GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
			GameObject.Find ("sprCheeseBtn").AddComponent<scalingEffect>();
			GameObject.Find ("sprCheeseBtn").GetComponent<tk2dButton>().enabled=true;
		}
	}
	/// <summary>
	/// Counts down the customers left and shows the number. Nothing stops it going below zero.
	/// </summary>
	void totalCustomerFunc()
	{
		totalCustomerCounter-=1;
		strCustomerScore=""+totalCustomerCounter;
		sprCustomer.GetComponent<tk2dTextMesh>().text=strCustomerScore;
	}
	/// <summary>
	/// Stores false under "isLevel2", makes level 2 the only true level flag, hides the SpinGame
	/// sprite by moving it away and setting its alpha to 0, then loads scene index 2.
	/// </summary>
	void level2FriesBtn()
	{
		//fries selected btn pressed
		PlayerPrefsX.SetBool("isLevel2",false);
		GameManager.Instance.isLevel1 = false;
		GameManager.Instance.isLevel2 = true;
		GameManager.Instance.isLevel3 = false;
		GameManager.Instance.isLevel4 = false;
		GameManager.Instance.isLevel5 = false;
		PopDialog.SetActive(true);
		PopDialogCrossBtn.GetComponent<tk2dButton>().enabled = true;
		Debug.Log ("level 2");
		// timeScale carries over between scene loads, so it is reset here to keep the next scene
		// from starting frozen.
		Time.timeScale = 1;
		GameObject.Find ("level2ItemEnable").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find ("SpinGame").transform.position=new Vector2(-13.28699f,0.1565347f);
		GameObject.Find ("SpinGame").GetComponent<tk2dSprite> ().color = new Vector4 (1,1,1, 0);
		// LoadLevel takes effect at the end of the frame, so the audio unpause below still runs.
		Application.LoadLevel(2); 
		AudioListener.pause = false;
	}
	/// <summary>
	/// Same flow as level2FriesBtn but with the "isLevel3Locked" key and the level 3 flag. SpinGame
	/// is moved away here, but its alpha is not changed.
	/// </summary>
	void level3PopCornBtn()
	{
		PlayerPrefsX.SetBool("isLevel3Locked",false);
		PopDialog.SetActive(true);
		PopDialogCrossBtn.GetComponent<tk2dButton>().enabled = true;
		Debug.Log ("level 3");
		Time.timeScale = 1;
		GameManager.Instance.isLevel1 = false;
		GameManager.Instance.isLevel2 = false;
		GameManager.Instance.isLevel3 = true;
		GameManager. Instance.isLevel4=false;
		GameManager. Instance.isLevel5=false;
		GameObject.Find ("level3ItemEnable").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find ("SpinGame").transform.position=new Vector2(-13.28699f,0.1565347f);
		Application.LoadLevel(2); 
		AudioListener.pause = false;
	}
	/// <summary>
	/// Level 4 version of the same flow, which unpauses audio before loading.
	/// </summary>
	void level4FruitBtn()
	{
		//fruit press
		PlayerPrefsX.SetBool("isLevel4Locked",false);
		AudioListener.pause = false;
		PopDialog.SetActive(true);
		PopDialogCrossBtn.GetComponent<tk2dButton>().enabled = true;
		Debug.Log ("level 4");
		Time.timeScale = 1;
		GameManager.Instance.isLevel1 = false;
		GameManager.Instance.isLevel2 = false;
		GameManager.Instance.isLevel3 = false;
		GameManager. Instance.isLevel4=true;
		GameManager. Instance.isLevel5=false;
		GameObject.Find ("level4ItemEnable").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find ("SpinGame").transform.position=new Vector2(-13.28699f,0.1565347f);
		Application.LoadLevel(2); 
	}
	/// <summary>
	/// Level 5 version, which does not open PopDialog or enable its cross button.
	/// </summary>
	void level5VegetableBtn()
	{
		//vegetable press
		PlayerPrefsX.SetBool("isLevel5Locked",false);
		AudioListener.pause = false;
		Debug.Log ("level 5");
		Time.timeScale = 1;
		GameManager.Instance.isLevel1 = false;
		GameManager.Instance.isLevel2 = false;
		GameManager.Instance.isLevel3 = false;
		GameManager. Instance.isLevel4=false;
		GameManager. Instance.isLevel5=true;
		GameObject.Find ("level5ItemEnable").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find ("SpinGame").transform.position=new Vector2(-13.28699f,0.1565347f);
		Application.LoadLevel(2); 
	}
	/// <summary>
	/// scalePattieDown and scalePattieUp call each other through oncomplete every 0.1 seconds,
	/// pulsing sprPattieAnim between 0.9 and 1. Nothing in the code shown stops the loop.
	/// </summary>
	void scalePattieDown(){
		iTween.ScaleTo(sprPattieAnim,iTween.Hash("x",0.9,"y",0.9,"time",0.1f,"oncomplete","scalePattieUp","oncompletetarget",this.gameObject));
		
	}
	void scalePattieUp(){
		iTween.ScaleTo(sprPattieAnim,iTween.Hash("x",1,"y",1,"time",0.1f,"oncomplete","scalePattieDown","oncompletetarget",this.gameObject));

	}

	/// <summary>
	/// Differs from popCornEnable only by letter case. It touches no sprite and just moves customer
	/// one's popcorn order to its second flag.
	/// </summary>
	void PopCornEnable()
	{ 
		isCustomerOnePopCornOrder= false;
		isCustomerOnePopCornOrder2=true;
	}
	 /// <summary>
	 /// Shows the lower hot dog bun and sends the sparkles to sortingOrder -20 so they draw behind
	 /// the sprites.
	 /// </summary>
	 void chickenBtn()
	{
		//chicken selec tbtn
		sprHotDogBurgerLowerr.SetActive(true);
		GameObject.Find ("sprChickenBtn").GetComponent<tk2dButton>().enabled=false;
		sparklesParticle.GetComponent<Renderer>().sortingOrder=-20;
	}
	/// <summary>
	/// Each press adds another Drag component, so disabling the mustard button is what keeps one
	/// from piling up.
	/// </summary>
	void mastardBtn()
	{
		//mastard selected in btn
		isMasturd = true;
		sprHotDogBurgerLowerr.AddComponent<Drag>();
		GameObject.Find ("sprMustardBtn").GetComponent<tk2dButton>().enabled=false;
		sprMasturd.SetActive(true);
	}
	/// <summary>
	/// Disabling the cheese button too makes ketchup and cheese mutually exclusive.
	/// </summary>
	void ketchupBtn()
	{
		// ketchup selected in btn
		isketchup = true;
		sprHotDogBurgerLowerr.AddComponent<Drag>();
		GameObject.Find ("sprKetchupBtn").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find ("sprCheeseBtn").GetComponent<tk2dButton>().enabled=false;
		sprketchup.SetActive(true);
	}
	/// <summary>
	/// The reverse of ketchupBtn, and it also closes the burger with the upper bun and makes the
	/// lower bun draggable, as level 3's salad does.
	/// </summary>
	void cheeseBtn()
	{
		//cheese selected btn pressed
		sprCheese.SetActive(true);
		GameObject.Find ("sprCheeseBtn").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find ("sprKetchupBtn").GetComponent<tk2dButton>().enabled=false;
		Destroy (GameObject.Find ("sprCheeseBtn").GetComponent<scalingEffect>());
		sprBurgerUpper.SetActive(true);
		iTween.MoveTo(sprBurgerUpper,iTween.Hash("x",-0.02790177,"y",0.3332926,"easeType",iTween.EaseType.easeInOutBounce,"time",1f,"islocal",true,"oncomplete","","oncompletetarget",this.gameObject));
		sprBurgerLowerr.AddComponent<Drag>();
	}
	/// <summary>
	/// Each star grows to 1.3 over 0.3 seconds and then settles to 0.9 through its Anim2 callback.
	/// At the same time it rotates at speed 50 to its own angle: -260, -270 or -280 for stars 1, 2
	/// and 3.
	/// </summary>
	void star1Anim1(){
		
		iTween.ScaleTo(sprStar1,iTween.Hash("x",1.3f,"y",1.3f,"time",0.3f,"oncomplete","star1Anim2","oncompletetarget",this.gameObject));
		iTween.RotateTo(sprStar1,iTween.Hash("z",-260f,"speed",50f,"oncomplete","","oncompletetarget",this.gameObject));
		
	}
	void star1Anim2(){
		
		iTween.ScaleTo( sprStar1,iTween.Hash("x",0.9f,"y",0.9f,"time",0.3f,"oncomplete","","oncompletetarget",this.gameObject));
		
	}
	void star2Anim1(){
		
		iTween.ScaleTo(sprStar2,iTween.Hash("x",1.3f,"y",1.3f,"time",0.3f,"oncomplete","star2Anim2","oncompletetarget",this.gameObject));
		iTween.RotateTo(sprStar2,iTween.Hash("z",-270f,"speed",50f,"oncomplete","","oncompletetarget",this.gameObject));
		
	}
	void star2Anim2(){
		
		iTween.ScaleTo( sprStar2,iTween.Hash("x",0.9f,"y",0.9f,"time",0.3f,"oncomplete","","oncompletetarget",this.gameObject));
		
	}
	void star3Anim1(){
		
		iTween.ScaleTo(sprStar3,iTween.Hash("x",1.3f,"y",1.3f,"time",0.3f,"oncomplete","star3Anim2","oncompletetarget",this.gameObject));
		iTween.RotateTo(sprStar3,iTween.Hash("z",-280f,"speed",50f,"oncomplete","","oncompletetarget",this.gameObject));
		
	}
	void star3Anim2(){
		
		iTween.ScaleTo( sprStar3,iTween.Hash("x",0.9f,"y",0.9f,"time",0.3f,"oncomplete","","oncompletetarget",this.gameObject));
		
	}
	/// <summary>
	/// Destroys the "gameplay" object before going back to scene 1, and resets time and audio so
	/// that scene does not start paused.
	/// </summary>
	void homeBtn(){
		
		AudioListener.pause = false;
		Destroy(GameObject.Find("gameplay"));
		Time.timeScale = 1;
		Application.LoadLevel(1);

		
	}
	/// <summary>
	/// Loads scene index 5 from the locked dialog.
	/// </summary>
	void lockeddialogBtn(){

		Debug.Log ("inside locked dialog");
		Application.LoadLevel(5);
	}
	void enableItems(){
		ExtraItem1.SetActive(true);
		ExtraItem2.SetActive(true);
		ExtraItem3.SetActive(true);
		ExtraItem4.SetActive(true);

	}
	/// <summary>
	/// Hides the item dialog along with the four extra items, so callers need not hide it
	/// themselves.
	/// </summary>
	void disableItems(){
		dialogForSelectingItems.SetActive(false);
		ExtraItem1.SetActive(false);
		ExtraItem2.SetActive(false);
		ExtraItem3.SetActive(false);
		ExtraItem4.SetActive(false);
	}
	/// <summary>
	/// Disables its own button while the dialog is open, then slides PopDialog and lockDialogBox to
	/// (-6.37, -6.31) in 0.1 seconds so they are out of the way.
	/// </summary>
	void buntyBtn(){

			GameObject.Find ("buntyButton").GetComponent<tk2dButton>().enabled=false;
			Debug.Log("clicked");
			dialogForSelectingItems.SetActive(true);

			iTween.MoveTo(PopDialog,iTween.Hash("x",-6.37194,"y",-6.305801,"time",0.1f,"onComplete","","easetype",iTween.EaseType.linear,"onCompleteTarget",this.gameObject));
			iTween.MoveTo(lockDialogBox,iTween.Hash("x",-6.37194,"y",-6.305801,"time",0.1f,"onComplete","","easetype",iTween.EaseType.linear,"onCompleteTarget",this.gameObject));

			ExtraItem1.SetActive(true);
			ExtraItem2.SetActive(true);
			ExtraItem3.SetActive(true);
			ExtraItem4.SetActive (true);
		
	}
	/// <summary>
	/// The button is re-enabled on every press. Only the first press of an item sets its flag and
	/// closes the dialog, so pressing an already-taken item leaves the dialog open.
	/// </summary>
	void item1Pressed(){
		Debug.Log ("item 1" );
		GameObject.Find ("buntyButton").GetComponent<tk2dButton>().enabled=true;
		if (!isitem1) {
			isitem1=true;
			dialogForSelectingItems.SetActive(false);
			disableItems();

			
		}
	}
	void item2Pressed(){
		GameObject.Find ("buntyButton").GetComponent<tk2dButton>().enabled=true;
		if (!isitem2) {
			isitem2=true;
			dialogForSelectingItems.SetActive(false);
			disableItems();

		}
	}
	void item3Pressed(){
		// Because the disable below sits inside the flag check, pressing item 3 a second time
		// leaves the bunty button enabled.
		GameObject.Find ("buntyButton").GetComponent<tk2dButton>().enabled=true;
		// Unlike the other items, taking this one leaves the bunty button disabled.
		if (!isitem3) {
			isitem3=true;
			dialogForSelectingItems.SetActive(false);
			disableItems();
			GameObject.Find ("buntyButton").GetComponent<tk2dButton>().enabled=false;

		}
	}
	void item4Pressed()
	{
		GameObject.Find ("buntyButton").GetComponent<tk2dButton>().enabled=true;
		if (!isitem4) {
			isitem4=true;
			dialogForSelectingItems.SetActive(false);
			disableItems();
		}
	}
	/// <summary>
	/// Gives character n the "chrtr 1_lip 1" lip sprite when customerCounter is n, then moves the
	/// counter to n+1. For example, a counter of 3 updates sprCharacter3Lip and becomes 4. Once the
	/// counter reaches 13, or for any value outside 1–12, a call does nothing.
	/// </summary>
	void customerExpression()
	{
		if(customerCounter == 1)
		{
			GameObject.Find("sprCharacter1Lip").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find("sprCharacter1Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 1"));
			customerCounter = 2;
		}
		else if(customerCounter == 2)
		{
			GameObject.Find("sprCharacter2Lip").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find("sprCharacter2Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 1"));
			customerCounter=3;
		}
		else if(customerCounter == 3)
		{
			GameObject.Find("sprCharacter3Lip").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find("sprCharacter3Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 1"));
			customerCounter=4;
		}
		else if(customerCounter == 4)
		{
			GameObject.Find("sprCharacter4Lip").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find("sprCharacter4Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 1"));
			customerCounter=5;
		}
		else if(customerCounter == 5)
		{
			GameObject.Find("sprCharacter5Lip").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find("sprCharacter5Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 1"));
			customerCounter=6;
		}
		else if(customerCounter == 6)
		{
			GameObject.Find("sprCharacter6Lip").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find("sprCharacter6Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 1"));
			customerCounter=7;
		}
		else if(customerCounter == 7)
		{
			GameObject.Find("sprCharacter7Lip").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find("sprCharacter7Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 1"));
			customerCounter=8;
		}
		else if(customerCounter == 8)
		{
			GameObject.Find("sprCharacter8Lip").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find("sprCharacter8Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 1"));
			customerCounter=9;
		}
		else if(customerCounter == 9)
		{
			GameObject.Find("sprCharacter9Lip").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find("sprCharacter9Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 1"));
			customerCounter=10;
		}
		else if(customerCounter == 10)
		{
			GameObject.Find("sprCharacter10Lip").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find("sprCharacter10Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 1"));
			customerCounter=11;
		}
		else if(customerCounter == 11)
		{
			GameObject.Find("sprCharacter11Lip").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find("sprCharacter11Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 1"));
			customerCounter=12;
		}
		else if(customerCounter == 12)
		{
			GameObject.Find("sprCharacter12Lip").GetComponent<tk2dSprite>().SetSprite(
				GameObject.Find("sprCharacter12Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 1"));
			customerCounter=13;
		}
	}

	/// <summary>
	/// Re-enables the level pop-up and moves the story board out of view. The else-if chain acts on
	/// the first true level flag, playing that level's audio, and only levels 1 and 2 also start
	/// the serveAtleast coroutine.
	/// </summary>
	public void gotitBtnPressed(){
		GameObject.Find ("levelPopUp").GetComponent<tk2dButton>().enabled=true;
		GameObject.Find ("storyBoard").transform.position=new Vector2(-11.69409f,-11.69409f);
		 
		if (GameManager.Instance.isLevel1) {
			StartCoroutine (serveAtleast());
			GameObject.Find ("LEVEL -- 01").GetComponent<AudioSource> ().Play ();
		}
		else if (GameManager.Instance.isLevel2) {
			StartCoroutine (serveAtleast());
			GameObject.Find ("LEVEL -- 02").GetComponent<AudioSource> ().Play ();
		}
		else if (GameManager.Instance.isLevel3){
			GameObject.Find ("LEVEL -- 03").GetComponent<AudioSource> ().Play ();
		}
		else if (GameManager.Instance.isLevel4) {
			GameObject.Find ("LEVEL -- 04").GetComponent<AudioSource> ().Play ();
		} 
		else if (GameManager.Instance.isLevel5) {
			GameObject.Find ("LEVEL -- 05").GetComponent<AudioSource> ().Play ();
		}


	}


}
