/*
 * Decides when each of thirteen waiting customers has been served enough, and plays that
 * customer's completion sequence; it also handles the home button's return to scene 1.
 * checkCounterForCompletion compares each customer's order count with a threshold, checking
 * customers one by one. A customer who reaches it is marked fulfilled, counted, thanked with sound
 * and a lip sprite, paid in coins and tweened to a shared exit point. The per-customer fulfilled
 * flags are the state that stops a customer from completing twice. homeBtnPressed clears
 * GameManager's sound flags, lifts any pause on time and audio, and loads build index 1.
 */
using UnityEngine;

public partial class GamePlayKitchen : MonoBehaviour
{

	/// <summary>
	/// Runs thirteen independent checks, so several customers can complete in one call. Thresholds:
	/// customers 1, 4 and 13 need 3 when GameManager.Instance.isLevel5 is true and 2 otherwise;
	/// customers 6 and 10 always need 2; every other customer needs 3. Counts are compared with
	/// &gt;=, so a count that jumps from 1 to 4 still completes at once.
	/// </summary>
	void checkCounterForCompletion()
	{
		
		
		// Logs customer two's order count on every call, before any customer is checked.
		Debug.Log("customer counter:"+customerTwoOrderCount);
		
		// Once this flag is true the whole block is skipped, so the sounds, coins and counter
		// increment happen at most once per customer while the flag stays set.
		if(!isCustomerOneOrderFullFilled)
		{
			// In level 5 customer one needs a third item, so a count of 2 completes here only
			// outside level 5.
			if(GameManager.Instance.isLevel5)
			{
				
				if(customerOneOrderCount>=3)
					
				{
					
					// Objects are looked up by exact scene name each time. If a name is missing,
					// Find returns null and GetComponent throws, which also stops the checks for
					// every later customer in this call.
					GameObject.Find("male THANK - U").GetComponent<AudioSource>().Play();
					GameObject.Find("coinpayment1").GetComponent<AudioSource>().Play();
					
					// Incremented before customerCounterFunc runs, so any read of CustomersCounter
					// inside that call already includes this customer.
					CustomersCounter++;
					
					customerCounterFunc();
					
					
					// Set before the tween and coin calls. Together with the guard above, this
					// stops later calls from paying the same customer again.
					isCustomerOneOrderFullFilled = true;
					// Every customer in this method is sent to the same point (6.522351, 0.789364)
					// over 3.1 seconds at linear speed. Moving the exit point means editing all
					// thirteen tweens.
					iTween.MoveTo(GameObject.Find("sprCharacter1"),iTween.Hash("x",6.522351f,"y",0.789364f,"time",3.1f,"onComplete","","easetype",iTween.EaseType.linear,"onCompleteTarget",this.transform.gameObject));
					// Turns the customer sprite's BoxCollider back on, so that sprite can again be
					// hit by mouse or raycast input.
					sprCustomerOne.GetComponent<BoxCollider>().enabled = true;
					sprCustomerOneCoins.SetActive(true);
					coinsParticle();
					CustomerOneCoins();
					
					// Clears the life-bar-completed flag for this customer. Customer one has no
					// life-bar object hidden in either branch; only this flag changes.
					isCustomerOnelifeBarCompleted = false;
					
					// Called last, after the counter, flags and coins have all been updated for
					// this customer.
					totalCustomerFunc();
					
					// Every customer's lip sprite is switched to the same sprite name, "chrtr
					// 3_lip 1". The sprite is looked up by name in the lip sprite's own
					// collection, so that name must exist in each collection used.
					GameObject.Find ("sprCharacter1Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("sprCharacter1Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 3_lip 1"));
					
					
				}
			}
			else
				if(customerOneOrderCount>=2)
			{
				
				// Non-level-5 path for customer one, taken at 2 or more items. It runs the same
				// steps as the level-5 branch, with the sounds and lip change in a different
				// order.
				GameObject.Find("male THANK - U").GetComponent<AudioSource>().Play();
				
				CustomersCounter++;
				
				customerCounterFunc();
				
				GameObject.Find ("sprCharacter1Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("sprCharacter1Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 3_lip 1"));
				GameObject.Find("coinpayment1").GetComponent<AudioSource>().Play();
				isCustomerOneOrderFullFilled = true;
				iTween.MoveTo(GameObject.Find("sprCharacter1"),iTween.Hash("x",6.522351f,"y",0.789364f,"time",3.1f,"onComplete","","easetype",iTween.EaseType.linear,"onCompleteTarget",this.transform.gameObject));
				sprCustomerOne.GetComponent<BoxCollider>().enabled = true;
				sprCustomerOneCoins.SetActive(true);
				coinsParticle();
				CustomerOneCoins();

				isCustomerOnelifeBarCompleted = false;
												
				totalCustomerFunc();
			}
		}
		
		// Customer two needs 3 items at every level.
		if(!isCustomerTwoOrderFullFilled)
		{
			
			if(customerTwoOrderCount>=3)
				
			{
				GameObject.Find("coinpayment1").GetComponent<AudioSource>().Play();
				CustomersCounter++;
			
				customerCounterFunc();
				
				GameObject.Find("male THANK - U").GetComponent<AudioSource>().Play();
				
				
				GameObject.Find ("sprCharacter2Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("sprCharacter2Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 3_lip 1"));
				
				isCustomerTwoOrderFullFilled = true;
				
				iTween.MoveTo(GameObject.Find("sprCharacter2"),iTween.Hash("x",6.522351f,"y",0.789364f,"time",3.1f,"onComplete","","easetype",iTween.EaseType.linear,"onCompleteTarget",this.transform.gameObject));
				sprCustomerTwo.GetComponent<BoxCollider>().enabled = true;
				sprCustomerTwoCoins.SetActive(true);
				// From customer two onward, the customer's life-bar object is also deactivated on
				// completion.
				sprCh2LifeBar.SetActive (false);
				coinsParticle();
				CustomerTwoCoins();
				
				isCustomerTwolifeBarCompleted = false;
				
				totalCustomerFunc();
			}
		}
		
		if(!isCustomerThreeOrderFullFilled)
		{
			
			// Customer three needs 3 items at every level.
			if(customerThreeOrderCount>=3)
				
			{
				
				GameObject.Find("coinpayment1").GetComponent<AudioSource>().Play();
				CustomersCounter++;
				
				customerCounterFunc();
				
				GameObject.Find ("sprCharacter3Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("sprCharacter3Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 3_lip 1"));
				GameObject.Find("male THANK - U").GetComponent<AudioSource>().Play();
				isCustomerThreeOrderFullFilled = true;
				
				iTween.MoveTo(GameObject.Find("sprCharacter3"),iTween.Hash("x",6.522351f,"y",0.789364f,"time",3.1f,"onComplete","","easetype",iTween.EaseType.linear,"onCompleteTarget",this.transform.gameObject));
				sprCustomerThree.GetComponent<BoxCollider>().enabled = true;
				sprCustomerThreeCoins.SetActive(true);
				sprCh3LifeBar.SetActive (false);
				coinsParticle();
				CustomerThreeCoins();
				
				isCustomerThreelifeBarCompleted = false;
				
				totalCustomerFunc();
			}
		}
		
		// Customer four uses the same level-dependent threshold as customer one: 3 in level 5, 2
		// otherwise.
		if(!isCustomerFourOrderFullFilled)
		{
			
			if(GameManager.Instance.isLevel5)
			{
				
				if(customerFourOrderCount>=3)
					
				{
					CustomersCounter++;
					
					customerCounterFunc();
					
					// Customers four, eight, eleven and twelve play the "female THANK YOU" clip.
					// The others play "male THANK - U".
					GameObject.Find("female THANK YOU").GetComponent<AudioSource>().Play();
					
					GameObject.Find ("sprCharacter4Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("sprCharacter4Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 3_lip 1"));
					GameObject.Find("coinpayment1").GetComponent<AudioSource>().Play();
					isCustomerFourOrderFullFilled = true;
					
					iTween.MoveTo(GameObject.Find("sprCharacter4"),iTween.Hash("x",6.522351f,"y",0.789364f,"time",3.1f,"onComplete","","easetype",iTween.EaseType.linear,"onCompleteTarget",this.transform.gameObject));
					sprCustomerFour.GetComponent<BoxCollider>().enabled = true;
					sprCustomerFourCoins.SetActive(true);
					sprCh4LifeBar.SetActive(false);
					coinsParticle();
					CustomerFourCoins();
					
					isCustomerFourlifeBarCompleted = false;
					
					totalCustomerFunc();
				}
				
				
			}
			else
				if(customerFourOrderCount>=2)
			{
				// Non-level-5 path for customer four at 2 or more items. It does the same work as
				// the level-5 branch.
				GameObject.Find("female THANK YOU").GetComponent<AudioSource>().Play();
				CustomersCounter++;
				
				customerCounterFunc();
				
				GameObject.Find ("sprCharacter4Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("sprCharacter4Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 3_lip 1"));
				GameObject.Find("coinpayment1").GetComponent<AudioSource>().Play();
				isCustomerFourOrderFullFilled = true;
				
				iTween.MoveTo(GameObject.Find("sprCharacter4"),iTween.Hash("x",6.522351f,"y",0.789364f,"time",3.1f,"onComplete","","easetype",iTween.EaseType.linear,"onCompleteTarget",this.transform.gameObject));
				sprCustomerFour.GetComponent<BoxCollider>().enabled = true;
				sprCustomerFourCoins.SetActive(true);
				sprCh4LifeBar.SetActive(false);
				
				coinsParticle();
				CustomerFourCoins();
				
				isCustomerFourlifeBarCompleted = false;
				
				totalCustomerFunc();
			}
		}
		
		
		
		// Customer five needs 3 items at every level.
		if(!isCustomerFiveOrderFullFilled)
		{
			
			if(customerFiveOrderCount>=3)
				
			{
				CustomersCounter++;
				
				customerCounterFunc();
				
				GameObject.Find ("sprCharacter5Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("sprCharacter5Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 3_lip 1"));
				GameObject.Find("coinpayment1").GetComponent<AudioSource>().Play();
				GameObject.Find("male THANK - U").GetComponent<AudioSource>().Play();
				isCustomerFiveOrderFullFilled = true;
				
				iTween.MoveTo(GameObject.Find("sprCharacter5"),iTween.Hash("x",6.522351f,"y",0.789364f,"time",3.1f,"onComplete","","easetype",iTween.EaseType.linear,"onCompleteTarget",this.transform.gameObject));
				sprCustomerFive.GetComponent<BoxCollider>().enabled = true;
				sprCustomerFiveCoins.SetActive(true);
				sprCh5LifeBar.SetActive(false);
				coinsParticle();
				CustomerFiveCoins();
				
				isCustomerFivelifeBarCompleted = false;
				
				totalCustomerFunc();
			}
		}
		
		
		
		if(!isCustomerSixOrderFullFilled)
		{
			// Customer six completes at 2 items, with no level check.
			if(customerSixOrderCount>=2)
			{
				CustomersCounter++;
				customerCounterFunc();
				
				GameObject.Find ("sprCharacter6Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("sprCharacter6Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 3_lip 1"));
				GameObject.Find("male THANK - U").GetComponent<AudioSource>().Play();
				GameObject.Find("coinpayment1").GetComponent<AudioSource>().Play();
				isCustomerSixOrderFullFilled = true;
				iTween.MoveTo(GameObject.Find("sprCharacter6"),iTween.Hash("x",6.522351f,"y",0.789364f,"time",3.1f,"onComplete","","easetype",iTween.EaseType.linear,"onCompleteTarget",this.transform.gameObject));
				sprCustomerSix.GetComponent<BoxCollider>().enabled = true;
				sprCustomerSixCoins.SetActive(true);
				sprCh6LifeBar.SetActive(false);
				coinsParticle();
				CustomerSixCoins();
				
				isCustomerSixlifeBarCompleted = false;
				totalCustomerFunc();
			}
		}
		
		if(!isCustomerSevenOrderFullFilled)
		{
			
			// Customer seven needs 3 items at every level.
			if(customerSevenOrderCount>=3)
			{
				CustomersCounter++;
				customerCounterFunc();
				GameObject.Find ("sprCharacter7Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("sprCharacter7Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 3_lip 1"));
				GameObject.Find("male THANK - U").GetComponent<AudioSource>().Play();
				GameObject.Find("coinpayment1").GetComponent<AudioSource>().Play();
				isCustomerSevenOrderFullFilled = true;
				
				iTween.MoveTo(GameObject.Find("sprCharacter7"),iTween.Hash("x",6.522351f,"y",0.789364f,"time",3.1f,"onComplete","","easetype",iTween.EaseType.linear,"onCompleteTarget",this.transform.gameObject));
				sprCustomerSeven.GetComponent<BoxCollider>().enabled = true;
				sprCustomerSevenCoins.SetActive(true);
				sprCh7LifeBar.SetActive(false);
				coinsParticle();
				CustomerSevenCoins();
				
				isCustomerSevenlifeBarCompleted = false;
				totalCustomerFunc();
			}
		}
		
		
		
		
		if(!isCustomerEightOrderFullFilled)
		{
			
			// Customer eight needs 3 items at every level.
			if(customerEightOrderCount>=3)
			{
				CustomersCounter++;
				
				customerCounterFunc();
				
				GameObject.Find ("sprCharacter8Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("sprCharacter8Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 3_lip 1"));
				GameObject.Find("coinpayment1").GetComponent<AudioSource>().Play();
				GameObject.Find("female THANK YOU").GetComponent<AudioSource>().Play();
				isCustomerEightOrderFullFilled = true;
				iTween.MoveTo(GameObject.Find("sprCharacter8"),iTween.Hash("x",6.522351f,"y",0.789364f,"time",3.1f,"onComplete","","easetype",iTween.EaseType.linear,"onCompleteTarget",this.transform.gameObject));
				sprCustomerEight.GetComponent<BoxCollider>().enabled = true;
				sprCustomerEightCoins.SetActive(true);
				sprCh8LifeBar.SetActive(false);
				coinsParticle();
				// The coin method is called by its exact name, CustomerEIghtCoins.
				CustomerEIghtCoins();
				
				isCustomerEightlifeBarCompleted = false;
				totalCustomerFunc();
			}
		}
		
		if(!isCustomerNineOrderFullFilled)
		{
			
			// Customer nine needs 3 items at every level.
			if(customerNineOrderCount>=3)
				
			{
				CustomersCounter++;
				
				customerCounterFunc();
				
				GameObject.Find("male THANK - U").GetComponent<AudioSource>().Play();
				GameObject.Find ("sprCharacter9Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("sprCharacter9Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 3_lip 1"));
				GameObject.Find("coinpayment1").GetComponent<AudioSource>().Play();
				isCustomerNineOrderFullFilled = true;
				
				iTween.MoveTo(GameObject.Find("sprCharacter9"),iTween.Hash("x",6.522351f,"y",0.789364f,"time",3.1f,"onComplete","","easetype",iTween.EaseType.linear,"onCompleteTarget",this.transform.gameObject));
				sprCustomerNine.GetComponent<BoxCollider>().enabled = true;
				sprCustomerNineCoins.SetActive(true);
				sprCh9LifeBar.SetActive(false);
				coinsParticle();
				CustomerNineCoins();
				
				isCustomerNinelifeBarCompleted = false;
				totalCustomerFunc();
			}
		}
		
		
		
		
		
		if(!isCustomerTenOrderFullFilled)
		{
			
			// Customer ten completes at 2 items, with no level check.
			if(customerTenOrderCount>=2)
			{
				CustomersCounter++;
				
				customerCounterFunc();
				GameObject.Find ("sprCharacter10Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("sprCharacter10Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 3_lip 1"));
				GameObject.Find("male THANK - U").GetComponent<AudioSource>().Play();
				GameObject.Find("coinpayment1").GetComponent<AudioSource>().Play();
				isCustomerTenOrderFullFilled = true;
				
				iTween.MoveTo(GameObject.Find("sprCharacter10"),iTween.Hash("x",6.522351f,"y",0.789364f,"time",3.1f,"onComplete","","easetype",iTween.EaseType.linear,"onCompleteTarget",this.transform.gameObject));
				sprCustomerTen.GetComponent<BoxCollider>().enabled = true;
				sprCustomerTenCoins.SetActive(true);
				sprCh10LifeBar.SetActive(false);
				coinsParticle();
				CustomerTenCoins();
				
				isCustomerTenlifeBarCompleted = false;
				totalCustomerFunc();
				
				
			}
		}
		
		if(!isCustomerElevenOrderFullFilled)
		{
			
			// Logs customer eleven's count on every call while that customer is still unfulfilled.
			Debug.Log("eleven counter:"+customerElevenOrderCount);

			// Customer eleven needs 3 items at every level.
			if(customerElevenOrderCount>=3)
			{
				CustomersCounter++;
				customerCounterFunc();
				GameObject.Find ("sprCharacter11Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("sprCharacter11Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 3_lip 1"));
				GameObject.Find("female THANK YOU").GetComponent<AudioSource>().Play();
				GameObject.Find("coinpayment1").GetComponent<AudioSource>().Play();
				isCustomerElevenOrderFullFilled = true;
				
				iTween.MoveTo(GameObject.Find("sprCharacter11"),iTween.Hash("x",6.522351f,"y",0.789364f,"time",3.1f,"onComplete","","easetype",iTween.EaseType.linear,"onCompleteTarget",this.transform.gameObject));
				sprCustomerEleven.GetComponent<BoxCollider>().enabled = true;
				sprCustomerElevenCoins.SetActive(true);
				sprCh11LifeBar.SetActive(false);
				coinsParticle();
				CustomerElevenCoins();
				
				isCustomerElevenlifeBarCompleted = false;
				totalCustomerFunc();
			}
		}
		
		if(!isCustomerTwelveOrderFullFilled)
		{
			// Customer twelve needs 3 items. Here the thank-you clip plays before
			// customerCounterFunc rather than after it.
			if(customerTwelveOrderCount>=3)
			{
				CustomersCounter++;
				GameObject.Find("female THANK YOU").GetComponent<AudioSource>().Play();
				customerCounterFunc();
				GameObject.Find ("sprCharacter12Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("sprCharacter12Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 3_lip 1"));
				GameObject.Find("coinpayment1").GetComponent<AudioSource>().Play();
				isCustomerTwelveOrderFullFilled = true;
				
				iTween.MoveTo(GameObject.Find("sprCharacter12"),iTween.Hash("x",6.522351f,"y",0.789364f,"time",3.1f,"onComplete","","easetype",iTween.EaseType.linear,"onCompleteTarget",this.transform.gameObject));
				sprCustomerTwelve.GetComponent<BoxCollider>().enabled = true;
				sprCustomerTwelveCoins.SetActive(true);
				sprCh12LifeBar.SetActive(false);
				coinsParticle();
				CustomerTwelveCoins();
				
				isCustomerTwelvelifeBarCompleted = false;
				totalCustomerFunc();
			}
		}
		
		if(!isCustomerThirteenOrderFullFilled)
		{
			// Customer thirteen uses the same level-dependent threshold: 3 in level 5, 2
			// otherwise.
			if(GameManager.Instance.isLevel5)
			{
				// Example: with isLevel5 true and a count of 2, nothing happens for this customer.
				// A later call with a count of 3 completes the customer.
				if(customerThirteenOrderCount>=3)
				{
					CustomersCounter++;
					customerCounterFunc();
					GameObject.Find ("sprCharacter13Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("sprCharacter13Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 3_lip 1"));
					GameObject.Find("male THANK - U").GetComponent<AudioSource>().Play();
					GameObject.Find("coinpayment1").GetComponent<AudioSource>().Play();
					isCustomerThirteenOrderFullFilled = true;
					
					iTween.MoveTo(GameObject.Find("sprCharacter13"),iTween.Hash("x",6.522351f,"y",0.789364f,"time",3.1f,"onComplete","","easetype",iTween.EaseType.linear,"onCompleteTarget",this.transform.gameObject));
					sprCustomerThirteen.GetComponent<BoxCollider>().enabled = true;
					sprCustomerThirteenCoins.SetActive(true);
					sprCh13LifeBar.SetActive(false);
					coinsParticle();
					CustomerThirteenCoins();
					
					isCustomerThirteenlifeBarCompleted = false;
					totalCustomerFunc();
				}	
			}
			
			else
				if(customerThirteenOrderCount>=2)
			{
				// Non-level-5 path for customer thirteen at 2 or more items. It repeats the
				// level-5 steps.
				CustomersCounter++;
				customerCounterFunc();
				GameObject.Find ("sprCharacter13Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find ("sprCharacter13Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 3_lip 1"));
				GameObject.Find("male THANK - U").GetComponent<AudioSource>().Play();
				GameObject.Find("coinpayment1").GetComponent<AudioSource>().Play();
				isCustomerThirteenOrderFullFilled = true;
				
				iTween.MoveTo(GameObject.Find("sprCharacter13"),iTween.Hash("x",6.522351f,"y",0.789364f,"time",3.1f,"onComplete","","easetype",iTween.EaseType.linear,"onCompleteTarget",this.transform.gameObject));
				sprCustomerThirteen.GetComponent<BoxCollider>().enabled = true;
				sprCustomerThirteenCoins.SetActive(true);
				sprCh13LifeBar.SetActive(false);
				coinsParticle();
				CustomerThirteenCoins();
				
				isCustomerThirteenlifeBarCompleted = false;
				totalCustomerFunc();
			}
		}
		
	}
	
	/// <summary>
	/// Leaves gameplay for scene build index 1. It first resets the shared GameManager sound flags
	/// and undoes any pause, so the next scene starts unpaused with those flags off.
	/// </summary>
	void homeBtnPressed()
	{
		
		// All five sound flags on the GameManager singleton are set to false. The singleton keeps
		// these values when the scene changes.
		GameManager.Instance.soundVlue1 = false;
		GameManager.Instance.soundVlue2 = false;
		GameManager.Instance.soundVlue3 = false;
		GameManager.Instance.soundVlue4 = false;
		GameManager.Instance.soundVlue5 = false;
		// Unity destroys the object named "gameplay" at the end of the current frame, not
		// immediately, so the lines below still run normally.
		Destroy (GameObject.Find("gameplay"));
		// AudioListener.pause is global. If it were left true, audio would stay silent in the
		// loaded scene.
		AudioListener.pause = false;
		// A timeScale of 0 would carry over into the next scene and freeze time-driven movement
		// there, including iTween animations.
		Time.timeScale = 1;
		// Loads the scene with build index 1. This call does not end the method, so the two tweens
		// below are still started.
		Application.LoadLevel(1);
		
		// Moves the GameOver and GameLevelComplete panels to (-8.637915, 4.866972) in 0.1 seconds
		// with an easeInOutBack curve. Both objects must exist by those names, or Find returns
		// null.
		iTween.MoveTo(GameObject.Find ("GameOver"),iTween.Hash("x",-8.637915f,"y",4.866972f,"time",0.1f,"easetype",iTween.EaseType.easeInOutBack,"onComplete","","onCompleteTarget",this.transform.gameObject));
		iTween.MoveTo(GameObject.Find ("GameLevelComplete"),iTween.Hash("x",-8.637915f,"y",4.866972f,"time",0.1f,"easetype",iTween.EaseType.easeInOutBack,"onComplete","","onCompleteTarget",this.transform.gameObject));
		
	}
	
}
