/*
 * Polls the whole kitchen scene once per frame and turns collider overlaps and animation frames
 * into changes of game state. Update first polls for the ad, consumes level-5 bonus items and
 * awards the three score stars. Next it dismisses each customer whose patience bar animation has
 * reached frame 13, then runs the patty and hot dog frying state machines. Last, customer by
 * customer, it checks whether a dragged burger, hot dog, juice cup, fruit bowl, fries or popcorn
 * overlaps that customer. Each step reads level flags on GameManager.Instance and fields of this
 * partial class, and most set a bool before calling a helper so the same event is not counted
 * again on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GamePlayKitchen : MonoBehaviour
{

	/// <summary>
	/// Unity calls this once per rendered frame, and nothing in it is event driven. Every check
	/// below is a poll that repeats until its guard flag changes. The order of the sections
	/// matters, because later sections see flags that earlier ones set in the same frame.
	/// </summary>
	void Update()
	{
		// While GameManager reports no ad in progress, getCoinsAndWatchVideoFunc is called on
		// every frame, so anything it does must be cheap and safe to repeat.
		if (GameManager.Instance.isAdStart == false) 
		{
			getCoinsAndWatchVideoFunc ();
		}
		// Level 5 bonus item for customer one. isitem1 is only cleared in this method. The block
		// consumes it within one frame: it disables the bonus button, clears the flag, hides the
		// item and adds one to customerOneOrderCount, so each raise of the flag is counted once.
		if (GameManager.Instance.isLevel5 == true) {
			if (isitem1 == true) {
				ExtraItem1.GetComponent<tk2dButton>().enabled = false;
				isitem1 = false;
				level5ExtraItem1.SetActive (false);
				customerOneOrderCount++;
			}
		}
		// Consumes the second bonus item the same one-shot way and credits it to customer four's
		// order count.
		if (GameManager.Instance.isLevel5 == true) {
			if (isitem2 == true) {
				ExtraItem2.GetComponent<tk2dButton>().enabled = false;
				isitem2 = false;
				level5ExtraItemCh4.SetActive (false);
				customerFourOrderCount++;
			}
		}
		// Third bonus item, credited to customer thirteen. As with the two above, clearing the
		// flag stops the count from rising again on every later frame.
		if (GameManager.Instance.isLevel5 == true) {
			if (isitem3 == true) {
				ExtraItem2.GetComponent<tk2dButton>().enabled = false;
				isitem3 = false;
				level5ExtraItemCh13.SetActive (false);
				customerThirteenOrderCount++;
			}
		}
		//lifebar
		if (isStar1 == false) {
			// Star one is awarded on the first frame the life bar's collider bounds overlap the
			// first black star marker. isStar1 then blocks this test, so the star animation and
			// the star sprite are triggered only once per round.
			if (sprLifeBar.GetComponent<Collider> ().bounds.Intersects (sprBlackStar1.GetComponent<Collider> ().bounds)) {
				star1Anim1 ();
				sprStar1.SetActive (true);
				isStar1 = true;
			}
		}
		if (isStar2 == false) {
			// The three star checks are independent. A bar that moves past several markers within
			// one frame can award more than one star in that frame.
			if (sprLifeBar.GetComponent<Collider> ().bounds.Intersects (sprBlackStar2.GetComponent<Collider> ().bounds)) {
				star2Anim1 ();
				sprStar2.SetActive (true);
				isStar2 = true;
			}
		}
		if (isStar3 == false) {
			// The third star follows the same rule; because no star resets its flag here, a star
			// stays awarded for the rest of the round.
			if (sprLifeBar.GetComponent<Collider> ().bounds.Intersects (sprBlackStar3.GetComponent<Collider> ().bounds)) {
				star3Anim1 ();
				sprStar3.SetActive (true);
				isStar3 = true;
			}
		}

		// Patience timeout for customer one. This method only ever clears the completed flag. The
		// teardown waits until the bar's animator shows frame 13, then runs once because it clears
		// the flag; until then the log line prints on every frame.
		if (isCustomerOnelifeBarCompleted) {
			Debug.Log ("completion status");
			// Frame 13 is the only frame the teardown reacts to. If the bar animation never lands
			// on frame 13, this customer is never dismissed by this code.
			if (customerOneLifeBarAnim.CurrentFrame == 13) {
				// Swaps the lip sprite by looking the object up by name twice. GameObject.Find
				// returns null for a missing or inactive object, so renaming or deactivating
				// sprCharacter1Lip makes this line throw.
				GameObject.Find ("sprCharacter1Lip").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("sprCharacter1Lip").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("chrtr 1_lip 3"));

				// customerLeft rises only on levels 1 and 2. On other levels a timed-out customer
				// still raises CustomersCounter but leaves customerLeft unchanged.
				if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2) {
					customerLeft++;
				}
				// Hides the order item and speech bubble and stops the bar. It also disables the
				// customer's BoxCollider, so the delivery checks further down can no longer hit
				// this customer. Every tick for this customer is then cleared.
				levelItem1.SetActive (false);
				Bubble1.SetActive (false);
				customerOneLifeBarAnim.Stop ();
				sprCustomerOne.GetComponent<BoxCollider> ().enabled = false;
				sprCh1LifeBar.SetActive (false);
				sprCustomerOneBurgerTick.SetActive (false);
				sprCustomerOneJuiceTick.SetActive (false);
				isCustomerOnelifeBarCompleted = false;
				Debug.Log ("you did'nt give customer order");
				// CustomersCounter is raised before customerCounterFunc runs, so that helper sees
				// a count that already includes this customer.
				CustomersCounter++;
				Debug.Log ("customer1 counter inside lifebar:" + CustomersCounter);
				customerCounterFunc ();
				// Walks the character to the fixed world point (6.522351, 0.789364) over 3.1
				// seconds at constant speed. When the tween ends, iTween calls the method named
				// GameOver on this component's GameObject, so every timed-out customer reaches
				// GameOver after its exit walk. The name is a string, so renaming GameOver breaks
				// this without a compile error.
				iTween.MoveTo (GameObject.Find ("sprCharacter1"), iTween.Hash ("x", 6.522351, "y", 0.789364, "time", 3.1f, "onComplete", "GameOver", "easetype", iTween.EaseType.linear, "onCompleteTarget", gameObject));

			}
		}
		// Customer two's timeout follows the same teardown as customer one's. It uses the second
		// lip sprite and clears three tick sprites.
		if (isCustomerTwolifeBarCompleted) {
			Debug.Log ("completion status");
			if (customerTwoLifeBarAnim.CurrentFrame == 13) {
				GameObject.Find ("sprCharacter2Lip").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("sprCharacter2Lip").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("chrtr 2_lip 2"));

				if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2) {
					customerLeft++;
				}
				// Here the log runs before the increment, so it prints the count without this
				// customer; customer one's log prints it with them.
				Debug.Log ("customer2 counter inside lifebar:" + CustomersCounter);
				CustomersCounter++;
				customerCounterFunc ();
				levelItem2.SetActive (false);
				sprCh2LifeBar.SetActive (false);
				Bubble2.SetActive (false);
				customerTwoLifeBarAnim.Stop ();
				sprCustomerTwo.GetComponent<BoxCollider> ().enabled = false;
				sprCustomerTwoBurger1Tick.SetActive (false);
				sprCustomerTwoBurger2Tick.SetActive (false);
				sprCustomerTwoJuiceTick.SetActive (false);
				isCustomerTwolifeBarCompleted = false;
				Debug.Log ("you did'nt give customer order");
				iTween.MoveTo (GameObject.Find ("sprCharacter2"), iTween.Hash ("x", 6.522351, "y", 0.789364, "time", 3.1f, "onComplete", "GameOver", "easetype", iTween.EaseType.linear, "onCompleteTarget", gameObject));

			}
		}


		// Customer three's teardown calls customerCounterFunc before the level check on
		// customerLeft. That helper therefore sees CustomersCounter updated but customerLeft not
		// yet raised.
		if (isCustomerThreelifeBarCompleted) {
			Debug.Log ("completion status");
			if (customerThreeLifeBarAnim.CurrentFrame == 13) {
				GameObject.Find ("sprCharacter3Lip").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("sprCharacter3Lip").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("chrtr 1_lip 3"));
				Debug.Log ("customer3 counter inside lifebar:" + CustomersCounter);
				CustomersCounter++;
				customerCounterFunc ();

				if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2) {
					customerLeft++;
				}
				levelItem3.SetActive (false);
				sprCh3LifeBar.SetActive (false);
				Bubble3.SetActive (false);
				customerThreeLifeBarAnim.Stop ();
				sprCustomerThree.GetComponent<BoxCollider> ().enabled = false;
				sprCustomerThreeJuice1Tick.SetActive (false);
				sprCustomerThreeJuice2Tick.SetActive (false);
				sprCustomerThreeBurgerTick.SetActive (false);
				isCustomerThreelifeBarCompleted = false;
				Debug.Log ("you did'nt give customer order");
				iTween.MoveTo (GameObject.Find ("sprCharacter3"), iTween.Hash ("x", 6.522351, "y", 0.789364, "time", 3.1f, "onComplete", "GameOver", "easetype", iTween.EaseType.linear, "onCompleteTarget", gameObject));

			}
		}
		if (isCustomerFourlifeBarCompleted) {
			Debug.Log ("completion status");
			// Customer four's timeout raises CustomersCounter and calls customerCounterFunc first,
			// before the lip swap and before customerLeft changes.
			if (customerFourLifeBarAnim.CurrentFrame == 13) {
				CustomersCounter++;
				customerCounterFunc ();
				GameObject.Find ("sprCharacter4Lip").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("sprCharacter4Lip").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("chrtr 1_lip 3"));
				if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2) {
					customerLeft++;
				}
				levelItem4.SetActive (false);
				sprCh4LifeBar.SetActive (false);
				Bubble4.SetActive (false);
				customerFourLifeBarAnim.Stop ();
				sprCustomerFour.GetComponent<BoxCollider> ().enabled = false;
				sprCustomerFourBurgerTick.SetActive (false);
				sprCustomerFourJuiceTick.SetActive (false);
				isCustomerFourlifeBarCompleted = false;

				Debug.Log ("you did'nt give customer order");
				iTween.MoveTo (GameObject.Find ("sprCharacter4"), iTween.Hash ("x", 6.522351, "y", 0.789364, "time", 3.1f, "onComplete", "GameOver", "easetype", iTween.EaseType.linear, "onCompleteTarget", gameObject));

			}
		}
		if (isCustomerFivelifeBarCompleted) {
			Debug.Log ("completion status");
			// Customer five's timeout clears two burger ticks and one juice tick along with the
			// bar and bubble.
			if (customerFiveLifeBarAnim.CurrentFrame == 13) {
				CustomersCounter++;
				customerCounterFunc ();

				GameObject.Find ("sprCharacter5Lip").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("sprCharacter5Lip").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("chrtr 1_lip 3"));

				if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2) {
					customerLeft++;
				}
				levelItem5.SetActive (false);
				sprCh5LifeBar.SetActive (false);
				Bubble5.SetActive (false);
				customerFiveLifeBarAnim.Stop ();
				sprCustomerFive.GetComponent<BoxCollider> ().enabled = false;
				sprCustomerFiveBurger1Tick.SetActive (false);
				sprCustomerFiveBurger2Tick.SetActive (false);
				sprCustomerFiveJuiceTick.SetActive (false);
				isCustomerFivelifeBarCompleted = false;
				Debug.Log ("you did'nt give customer order");
				iTween.MoveTo (GameObject.Find ("sprCharacter5"), iTween.Hash ("x", 6.522351, "y", 0.789364, "time", 3.1f, "onComplete", "GameOver", "easetype", iTween.EaseType.linear, "onCompleteTarget", gameObject));

			}
		}

		// Customers six and seven only time out on levels 2 to 4. On any other level this method
		// never reads their completed flags.
		if (GameManager.Instance.isLevel2 || GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4) {
			if (isCustomerSixlifeBarCompleted) {
				Debug.Log ("completion status");
				if (customerSixLifeBarAnim.CurrentFrame == 13) {
					CustomersCounter++;
					customerCounterFunc ();

					GameObject.Find ("sprCharacter6Lip").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("sprCharacter6Lip").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("chrtr 1_lip 3"));
					// Inside the level 2 to 4 gate, the level 1 or 2 test is true only on level 2,
					// so customer six raises customerLeft only there.
					if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2) {
						customerLeft++;
					}
					level2Item6.SetActive (false);
					sprCh6LifeBar.SetActive (false);
					Bubble6.SetActive (false);
					customerSixLifeBarAnim.Stop ();
					sprCustomerSix.GetComponent<BoxCollider> ().enabled = false;
					sprCustomerSixFries1Tick.SetActive (false);
					sprCustomerSixFries2Tick.SetActive (false);
					isCustomerSixlifeBarCompleted = false;
					Debug.Log ("you did'nt give customer order");
					iTween.MoveTo (GameObject.Find ("sprCharacter6"), iTween.Hash ("x", 6.522351, "y", 0.789364, "time", 3.1f, "onComplete", "GameOver", "easetype", iTween.EaseType.linear, "onCompleteTarget", gameObject));

				}
			}

			// Customer seven's teardown mirrors customer six's, with three ticks to clear instead
			// of two.
			if (isCustomerSevenlifeBarCompleted) {
				Debug.Log ("completion status");
				if (customerSevenLifeBarAnim.CurrentFrame == 13) {
					CustomersCounter++;
					customerCounterFunc ();
					GameObject.Find ("sprCharacter7Lip").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("sprCharacter7Lip").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("chrtr 1_lip 3"));
					if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2) {
						customerLeft++;
					}
					level2Item7.SetActive (false);
					sprCh7LifeBar.SetActive (false);
					Bubble7.SetActive (false);
					customerSevenLifeBarAnim.Stop ();
					sprCustomerSeven.GetComponent<BoxCollider> ().enabled = false;
					sprCustomerSevenBurgerTick.SetActive (false);
					sprCustomerSeveneJuiceTick.SetActive (false);
					sprCustomerSevenFriesTick.SetActive (false);
					isCustomerSevenlifeBarCompleted = false;
					Debug.Log ("you did'nt give customer order");
					iTween.MoveTo (GameObject.Find ("sprCharacter7"), iTween.Hash ("x", 6.522351, "y", 0.789364, "time", 3.1f, "onComplete", "GameOver", "easetype", iTween.EaseType.linear, "onCompleteTarget", gameObject));

				}
			}
		}
		// Customers eight and nine time out only on levels 3 and 4. Their teardown never touches
		// customerLeft.
		if (GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4) {
			if (isCustomerEightlifeBarCompleted) {
				Debug.Log ("completion status");
				if (customerEightLifeBarAnim.CurrentFrame == 13) {
					CustomersCounter++;
					customerCounterFunc ();

					GameObject.Find ("sprCharacter8Lip").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("sprCharacter8Lip").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("chrtr 2_lip 2"));
					level3Item8.SetActive (false);
					sprCh8LifeBar.SetActive (false);
					Bubble8.SetActive (false);
					customerEightLifeBarAnim.Stop ();
					sprCustomerEight.GetComponent<BoxCollider> ().enabled = false;
					sprCustomerEightBurger1Tick.SetActive (false);
					sprCustomerEightBurger2Tick.SetActive (false);
					sprCustomerEightJuiceTick.SetActive (false);
					isCustomerEightlifeBarCompleted = false;
					Debug.Log ("you did'nt give customer order");
					iTween.MoveTo (GameObject.Find ("sprCharacter8"), iTween.Hash ("x", 6.522351, "y", 0.789364, "time", 3.1f, "onComplete", "GameOver", "easetype", iTween.EaseType.linear, "onCompleteTarget", gameObject));

				}
			}
			if (isCustomerNinelifeBarCompleted) {
				Debug.Log ("completion status");
				if (customerNineLifeBarAnim.CurrentFrame == 13) {
					CustomersCounter++;
					customerCounterFunc ();
					GameObject.Find ("sprCharacter9Lip").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("sprCharacter9Lip").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("chrtr 1_lip 3"));

					level3Item9.SetActive (false);
					sprCh9LifeBar.SetActive (false);
					Bubble9.SetActive (false);
					customerNineLifeBarAnim.Stop ();
					sprCustomerNine.GetComponent<BoxCollider> ().enabled = false;
					sprCustomerNineBurger1Tick.SetActive (false);
					sprCustomerNineBurger2Tick.SetActive (false);
					sprCustomerNineJuiceTick.SetActive (false);
					isCustomerNinelifeBarCompleted = false;
					Debug.Log ("you did'nt give customer order");
					iTween.MoveTo (GameObject.Find ("sprCharacter9"), iTween.Hash ("x", 6.522351, "y", 0.789364, "time", 3.1f, "onComplete", "GameOver", "easetype", iTween.EaseType.linear, "onCompleteTarget", gameObject));
				}
			}
		}
		// Customers ten to thirteen time out on levels 4 and 5. Like eight and nine, they leave
		// customerLeft unchanged.
		if (GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
			if (isCustomerTenlifeBarCompleted) {
				Debug.Log ("completion status");
				if (customerTenLifeBarAnim.CurrentFrame == 13) {
					CustomersCounter++;
					customerCounterFunc ();
					GameObject.Find ("sprCharacter10Lip").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("sprCharacter10Lip").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("chrtr 1_lip 3"));

					level4Item10.SetActive (false);
					sprCh10LifeBar.SetActive (false);
					Bubble10.SetActive (false);
					customerTenLifeBarAnim.Stop ();
					sprCustomerTen.GetComponent<BoxCollider> ().enabled = false;
					sprCustomerTenFruitTick.SetActive (false);
					sprCustomerTenFruitTick.SetActive (false);
					isCustomerTenlifeBarCompleted = false;
					Debug.Log ("you did'nt give customer order");
					iTween.MoveTo (GameObject.Find ("sprCharacter10"), iTween.Hash ("x", 6.522351, "y", 0.789364, "time", 3.1f, "onComplete", "GameOver", "easetype", iTween.EaseType.linear, "onCompleteTarget", gameObject));

				}
			}
			// Customer eleven's teardown clears its burger, juice and fruit ticks.
			if (isCustomerElevenlifeBarCompleted) {
				Debug.Log ("completion status");
				if (customerElevenLifeBarAnim.CurrentFrame == 13) {
					CustomersCounter++;
					customerCounterFunc ();

					GameObject.Find ("sprCharacter11Lip").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("sprCharacter11Lip").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("chrtr 1_lip 3"));
					level4Item11.SetActive (false);
					sprCh11LifeBar.SetActive (false);
					Bubble11.SetActive (false);
					customerElevenLifeBarAnim.Stop ();
					sprCustomerEleven.GetComponent<BoxCollider> ().enabled = false;
					sprCustomerElevenBurgerTick.SetActive (false);
					sprCustomerElevenJuiceTick.SetActive (false);
					sprCustomerElevenFruitTick.SetActive (false);
					isCustomerElevenlifeBarCompleted = false;
					Debug.Log ("you did'nt give customer order");
					iTween.MoveTo (GameObject.Find ("sprCharacter11"), iTween.Hash ("x", 6.522351, "y", 0.789364, "time", 3.1f, "onComplete", "GameOver", "easetype", iTween.EaseType.linear, "onCompleteTarget", gameObject));
				}
			}

			// Customer twelve's block logs extra lines; "life bar checking" prints on every frame
			// while the bar is still running.
			if (isCustomerTwelvelifeBarCompleted) {
				Debug.Log ("completion status");
				Debug.Log ("life bar checking");
				if (customerTwelveLifeBarAnim.CurrentFrame == 13) {
					Debug.Log ("life bar end");

					CustomersCounter++;
					customerCounterFunc ();

					GameObject.Find ("sprCharacter12Lip").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("sprCharacter12Lip").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("chrtr 1_lip 3"));
					level5Item12.SetActive (false);
					sprCh12LifeBar.SetActive (false);
					Bubble12.SetActive (false);
					customerTwelveLifeBarAnim.Stop ();

					sprCustomerTwelve.GetComponent<BoxCollider> ().enabled = false;
					sprCustomerTwelveFruitTick.SetActive (false);
					sprCustomerTwelveJuiceTick.SetActive (false);
					sprCustomerTwelveBurgerTick.SetActive (false);
					isCustomerTwelvelifeBarCompleted = false;
					Debug.Log ("you did'nt give customer order");
					iTween.MoveTo (GameObject.Find ("sprCharacter12"), iTween.Hash ("x", 6.522351, "y", 0.789364, "time", 3.1f, "onComplete", "GameOver", "easetype", iTween.EaseType.linear, "onCompleteTarget", gameObject));
				}
			}
			// Customer thirteen's teardown clears its fruit and juice ticks.
			if (isCustomerThirteenlifeBarCompleted) {
				Debug.Log ("completion status");
				if (customerThirteenLifeBarAnim.CurrentFrame == 13) {
					CustomersCounter++;
					customerCounterFunc ();

					GameObject.Find ("sprCharacter13Lip").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("sprCharacter13Lip").GetComponent<tk2dSprite> ().Collection.GetSpriteIdByName ("chrtr 1_lip 3"));
					Debug.Log ("customer 13 life ended");
					level5Item13.SetActive (false);
					sprCh13LifeBar.SetActive (false);
					Bubble13.SetActive (false);
					customerThirteenLifeBarAnim.Stop ();

					sprCustomerThirteen.GetComponent<BoxCollider> ().enabled = false;
					sprCustomerThirteenFruitTick.SetActive (false);
					sprCustomerThirteenJuiceTick.SetActive (false);
					isCustomerThirteenlifeBarCompleted = false;
					Debug.Log ("you did'nt give customer order");
					iTween.MoveTo (GameObject.Find ("sprCharacter13"), iTween.Hash ("x", 6.522351, "y", 0.789364, "time", 3.1f, "onComplete", "GameOver", "easetype", iTween.EaseType.linear, "onCompleteTarget", gameObject));

				}
				// This log sits outside the frame 13 check, so it prints on every frame the flag
				// is set, not only when the bar ends.
				Debug.Log ("life bar end");
			}
		}
		// burger cooking
		//pattie frying and stages

		if (GameManager.Instance.isPattieAnimStarted) {
			// Frame 4 of the patty animation marks it as cooked and draggable, once per cooking.
			if (pattieAni.CurrentFrame == 4 && !isPattieCooked) {
				// The cooked flag both guards this block and opens the delivery check further
				// down. enableDrag lets the player lift the patty off the pan.
				isPattieCooked = true;
				GameObject.Find ("fryingcomplete").GetComponent<AudioSource> ().Play ();
				enableDrag ();
			}
			// Frame 6 means the patty has burned. The cooked flag is dropped, which closes the
			// delivery path, and the burned flag opens the dustbin path. Drag is enabled again so
			// the patty can be carried to the bin, and the animator is stopped on the burned
			// sprite.
			if (pattieAni.CurrentFrame == 6) {
				sprIndicator.SetActive (true);
				GameObject.Find ("fryingcomplete").GetComponent<AudioSource> ().Stop ();
				isPattieCooked = false;
				isPattieBurned = true;
				enableDrag ();
				pattieAni.Stop ();
				sprPattieAnim.GetComponent<tk2dSprite> ().SetSprite ("pattieAnim_6");
				// scalingEffect marks the burned patty. The dustbin branch destroys this same
				// component, so each burn adds one and each disposal removes it.
				sprPattieAnim.AddComponent <scalingEffect> ();
				sprSmoke.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
				// Clearing isPattieAnimStarted ends this frame-watching block, so the burn steps
				// run only once. Setting the fire sprite's alpha to 0 hides the flame without
				// deactivating the object.
				GameManager.Instance.isPattieAnimStarted = false;
				GameObject.Find ("sprFire").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
			}
		}
		// Delivers a cooked patty onto the lower bun. Because of the else, the burned patty's
		// dustbin check is only examined on frames when isPattieCooked is false.
		if (isPattieCooked) {
			if (sprPattieAnim.GetComponent<Collider> ().bounds.Intersects (sprBurgerLowerr.GetComponent<Collider> ().bounds)) {
				
				// Levels 3 to 5 add a salad step, so the salad button is switched on and made to
				// pulse. Levels 1 and 2 instead close the burger a few steps below.
				if (GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
					GameObject.Find ("sprSaladBtn").GetComponent<tk2dButton>().enabled=true;
					GameObject.Find ("sprSaladBtn").AddComponent<scalingEffect> ();
				}
				sprSmoke.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
				sprFire.SetActive (false);
				// Clearing the cooked flag keeps this block from running again on the next frame,
				// even though the colliders still overlap.
				isPattieCooked = false;
				Debug.Log ("pattie intersecting with burger");
				sprPattieAnim.SetActive (false);
				// The sparkle particle is drawn at sorting order -20 and moved to a fixed spot
				// over the bun.
				sparklesParticle.GetComponent<Renderer> ().sortingOrder = -20;
				sparklesParticle.GetComponent<ParticleSystem> ().Play ();
				sparklesParticle.transform.position = new Vector3 (-1.529483f, -0.7142832f, 0.4213868f);

				// The patty tool is switched off once a patty sits on the bun.
				GameManager.Instance.isPattieToolEnable = false;
				sprBurgerPattie.SetActive (true);
				// Disabling the pan patty's collider and parking it at (1.109862, -2.01243) keeps
				// it from overlapping anything while sprBurgerPattie shows the patty on the bun.
				sprPattieAnim.GetComponent<BoxCollider> ().enabled = false;
				sprPattieAnim.transform.position = new Vector2 (1.109862f, -2.01243f); 

				// On levels 1 and 2 the burger is finished here. The top bun appears and the lower
				// bun gets a Drag component, so the player can carry the whole burger to a
				// customer. The top bun bounces into place in local coordinates over one second.
				if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2) {
					sprBurgerUpper.SetActive (true);
					sprBurgerLowerr.AddComponent <Drag> ();
					iTween.MoveTo (sprBurgerUpper, iTween.Hash ("x", -0.02790177, "y", 0.3232926, "easeType", iTween.EaseType.easeInOutBounce, "time", 1f, "islocal", true, "oncomplete", string.Empty, "oncompletetarget", gameObject));

				}

			}
		} else if (isPattieBurned) {
			// Burned patty dropped in the dustbin: plays the bin sound and hides the warning
			// indicator. It resets isPattieBurned and isOilSelected so a new patty can be started.
			if (sprPattieAnim.GetComponent<Collider> ().bounds.Intersects (sprDustbin.GetComponent<Collider> ().bounds)) {
				GameObject.Find ("dustbin").GetComponent<AudioSource> ().Play ();
				sprIndicator.SetActive (false);

				// Destroy removes the marker component at the end of the current frame, not
				// immediately.
				Destroy(sprPattieAnim.GetComponent<scalingEffect> ());
				Debug.Log ("pattie intersecting with dusbin");
				sprPattieAnim.SetActive (false);
				sprSmoke.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
				isPattieBurned = false;
				isOilSelected = false;
				sparklesParticle.GetComponent<Renderer>().sortingOrder = -20;
				sparklesParticle.GetComponent<ParticleSystem> ().Play ();
				// This time the sparkles are moved to the dustbin area instead of the bun.
				sparklesParticle.transform.position = new Vector3 (-4.258497f, -2.864416f, 0.4213871f);
				// The partly built burger is thrown away as well: the lower bun is hidden and
				// loses its Drag. The patties and burger buttons are re-enabled so the player can
				// start over.
				sprBurgerLowerr.SetActive (false);
				GameObject.Find ("sprPattiesBtn").GetComponent<tk2dButton> ().enabled = true;
				GameObject.Find ("sprBurgerBtn").GetComponent<tk2dButton> ().enabled = true;
				Destroy (sprBurgerLowerr.GetComponent <Drag> ());
				sprPattieAnim.GetComponent<BoxCollider> ().enabled = false;
			}
		}
		//hotdog burger

		if (GameManager.Instance.isHotDogPattieAnimStarted) {
			// Hot dog frying: frame 3 marks it cooked. Unlike the patty check, there is no guard
			// flag here. This branch repeats on every frame the animator stays on frame 3, calling
			// Play on the sound and enableDrag each time.
			if (sprHotDogpattieAni.CurrentFrame == 3) {

				ishotDogPattieCooked = true;
				GameObject.Find ("fryingcomplete").GetComponent<AudioSource> ().Play ();
				enableDrag ();
			} else if (sprHotDogpattieAni.CurrentFrame == 6) {
				sprIndicator.SetActive (true);
				GameObject.Find ("fryingcomplete").GetComponent<AudioSource> ().Stop ();
				ishotDogPattieCooked = false;
				ishotDogPattieBurned = true;
				enableDrag ();
				// The scaling effect flags the burned hot dog; the dustbin step destroys it again.
				sprHotDogPattieAnim.AddComponent<scalingEffect> ();
				sprHotDogpattieAni.Stop ();
				// The animator is stopped first, then the sprite is locked to the burned hot dog
				// image so the animator cannot overwrite it.
				sprHotDogPattieAnim.GetComponent<tk2dSprite> ().SetSprite ("hot_dog_4");
				sprSmokeHotDog.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 1f);
				GameManager.Instance.isHotDogPattieAnimStarted = false;
				// The smoke animator is fetched and started only when the hot dog burns; the field
				// keeps that reference.
				hotDogsmokeAnim = sprSmokeHotDog.GetComponent<tk2dSpriteAnimator> ();
				hotDogsmokeAnim.Play ();

				// An alpha of 0 hides the hot dog flame sprite.
				GameObject.Find ("sprFireHotDog").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
			}
		}

		// A cooked hot dog dropped onto its bun. As with the patty, the cooked flag is cleared
		// first, so the overlap, which persists, is handled only once.
		if (ishotDogPattieCooked) {
			if (sprHotDogPattieAnim.GetComponent<Collider> ().bounds.Intersects (sprHotDogBurgerLowerr.GetComponent<Collider> ().bounds)) {
				Debug.Log ("intersecting");
				ishotDogPattieCooked = false;
				GameObject.Find ("fryingcomplete").GetComponent<AudioSource> ().Stop ();
				Debug.Log ("pattie intersecting with burger");
				sprHotDogPattieAnim.SetActive (false);
				sparklesParticle.GetComponent<Renderer> ().sortingOrder = -20;
				sparklesParticle.GetComponent<ParticleSystem> ().Play ();
				sparklesParticle.transform.position = new Vector3 (-1.529483f, -0.7142832f, 0.4213868f);
				// The hot dog tool is switched off while the sausage sits in the bun.
				GameManager.Instance.isHotDogPattieToolEnable = false;
				sprhotDogBurgerPattie.SetActive (true);
				// The pan sausage's collider is disabled and it is parked at (1.030214,
				// -1.725694), while sprhotDogBurgerPattie shows it in the bun.
				sprHotDogPattieAnim.GetComponent<BoxCollider> ().enabled = false;
				sprHotDogPattieAnim.transform.position = new Vector2 (1.030214f, -1.725694f); 
				// The mustard and ketchup buttons open here. On level 5 the deliveries below
				// accept a hot dog only once isketchup or isMasturd is set.
				GameObject.Find ("sprMustardBtn").GetComponent<tk2dButton> ().enabled = true;
				GameObject.Find ("sprKetchupBtn").GetComponent<tk2dButton> ().enabled = true;
				// The top bun appears and bounces to its local resting position over one second.
				sprHotDogBurgerUpper.SetActive (true);
				iTween.MoveTo (sprHotDogBurgerUpper, iTween.Hash ("x", -0.0002548695, "y", 0.158689, "easeType", iTween.EaseType.easeInOutBounce, "time", 1f, "islocal", true, "oncomplete", string.Empty, "oncompletetarget", gameObject));

			}
		} else if (ishotDogPattieBurned) {
			// A burned hot dog put in the dustbin is disposed of like the patty. The burned and
			// oil flags are reset, the bun is hidden and loses its Drag, and the hot dog and
			// chicken buttons are re-enabled.
			if (sprHotDogPattieAnim.GetComponent<Collider> ().bounds.Intersects (sprDustbin.GetComponent<Collider> ().bounds)) {
				GameObject.Find ("dustbin").GetComponent<AudioSource> ().Play ();
				sprIndicator.SetActive (false);
				Debug.Log ("pattie intersecting with dusbin");
				sprHotDogPattieAnim.SetActive (false);
				ishotDogPattieBurned = false;
				Destroy(sprHotDogPattieAnim.GetComponent<scalingEffect> ());
				ishotDogOilSelected = false;
				sparklesParticle.GetComponent<Renderer>().sortingOrder = -20;
				sparklesParticle.GetComponent<ParticleSystem> ().Play ();
				sparklesParticle.transform.position = new Vector3 (-4.258497f, -2.864416f, 0.4213871f);
				sprHotDogBurgerLowerr.SetActive (false);
				GameObject.Find ("sprHotDogBtn").GetComponent<tk2dButton> ().enabled = true;
				GameObject.Find ("sprChickenBtn").GetComponent<tk2dButton> ().enabled = true;
				Destroy (sprHotDogBurgerLowerr.GetComponent <Drag> ());
				sprHotDogPattieAnim.GetComponent<BoxCollider> ().enabled = false;
			}
		}

		//customer one
		if (isCustomerOneOrderFullFilled == false) {
			// Customer one's orders. Each item below has its own level gate and its own done flag.
			// A hit shows a tick, adds one to customerOneOrderCount, sets the done flag and then
			// calls a helper. Tick sprite names are slots, not items: on level 3 a burger lights
			// the juice tick. This method never changes the outer fulfilled flag.
			if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel3) {
				if (isCustomerOneBurgerOrder == false) {
					if (sprBurgerLowerr.GetComponent<Collider> ().bounds.Intersects (sprCustomerOne.GetComponent<Collider> ().bounds)) {
						// Delivering the burger to customer one also switches the patty tool off.
						GameManager.Instance.isPattieToolEnable = false;

						if (GameManager.Instance.isLevel1) {
							sprCustomerOneBurgerTick.SetActive (true);
						}
						if (GameManager.Instance.isLevel3) {
							sprCustomerOneJuiceTick.SetActive (true);
						}
						// On level 1, the burger sets the burger tick and raises the count to 1. A
						// juice cup later sets the juice tick and raises it to 2.
						customerOneOrderCount++;
						isCustomerOneBurgerOrder = true;


						// The done flag is set before burgerCollisionFunc runs. Even if the bun
						// still overlaps on the next frame, this burger is not counted again.
						burgerCollisionFunc ();
					}
				}
			}
			// On level 5, customer one takes a hot dog only after ketchup has been added. The
			// ketchup flag is consumed here, so the next hot dog needs ketchup again.
			if (GameManager.Instance.isLevel5 && isketchup == true) {
				if (isCustomerOneHotDogOrder == false) {
					if (sprHotDogBurgerLowerr.GetComponent<Collider> ().bounds.Intersects (sprCustomerOne.GetComponent<Collider> ().bounds)) {
						GameManager.Instance.isHotDogPattieToolEnable = false;
						isketchup = false;
						sprketchup.SetActive (false);
						// The ketchup button is enabled again after this delivery.
						GameObject.Find ("sprKetchupBtn").GetComponent<tk2dButton> ().enabled = true;

						if (GameManager.Instance.isLevel1) {
							sprCustomerOneBurgerTick.SetActive (true);
						}
						if (GameManager.Instance.isLevel3 || GameManager.Instance.isLevel5) {
							sprCustomerOneJuiceTick.SetActive (true);
						}
						customerOneOrderCount++;
						isCustomerOneHotDogOrder = true;


						hotDogburgerCollisionFunc ();
					}
				}

			}
			// The juice cup uses a different tick slot by level: level 5 uses the burger tick, and
			// the other allowed levels use the juice tick.
			if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
				if (isCustomerOneJuiceOrder == false) {
					if (sprJuiceCup.GetComponent<Collider> ().bounds.Intersects (sprCustomerOne.GetComponent<Collider> ().bounds)) {
						if (GameManager.Instance.isLevel5) {
							sprCustomerOneBurgerTick.SetActive (true);
						} else {
							sprCustomerOneJuiceTick.SetActive (true);
						}
						customerOneOrderCount++;
						isCustomerOneJuiceOrder = true;

						JuiceCollisionFunc ();
					}


				}
			}
			if (GameManager.Instance.isLevel4) {
				if (isCustomerOneFruitOrder == false) {
					// Fruit bowl delivery. The shared bowl is made transparent rather than
					// deactivated, and sprFruitBowlEnable restores it after 0.8 seconds through
					// Invoke, which finds the method by name. checkCounterForCompletion is called
					// directly instead of a collision helper.
					if (sprFruitBowl.GetComponent<Collider> ().bounds.Intersects (sprCustomerOne.GetComponent<Collider> ().bounds)) {


						sprCustomerOneBurgerTick.SetActive (true);
						sprFruitBowl.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						Invoke ("sprFruitBowlEnable", 0.8f);
						customerOneOrderCount++;
						isCustomerOneFruitOrder = true;

						checkCounterForCompletion ();


					}
				}
			}
			if (GameManager.Instance.isLevel2) {
				// Level 2 fries come in two servings. The first hit takes the first branch: it
				// sets both the outer flag and the first-serving flag, hides the fries and
				// schedules friesTwoEnable after 0.7 seconds.
				if (isCustomerOneFriesOrder == false) {
					if (sprFries.GetComponent<Collider> ().bounds.Intersects (sprCustomerOne.GetComponent<Collider> ().bounds)) {
						Debug.Log ("juice colliding1 ");
						if (isCustomerOneFriesOrder1 == false) {
							isCustomerOneFriesOrder = true;
							GameObject.Find ("sprFries").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
							sprCustomerOneBurgerTick.SetActive (true);
							customerOneOrderCount++;
							isCustomerOneFriesOrder1 = true;

							Invoke ("friesTwoEnable", 0.7f);
							checkCounterForCompletion ();
						} else if (isCustomerOneFriesOrder2 == true) {
							// A second serving reaches this branch only after
							// isCustomerOneFriesOrder is false again and isCustomerOneFriesOrder2
							// is true. This method sets neither, so both changes have to come from
							// outside it.
							GameObject.Find ("sprFries").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);

							sprCustomerOneJuiceTick.SetActive (true);

							customerOneOrderCount++;

							isCustomerOneFriesOrder2 = false;
							checkCounterForCompletion ();

							isCustomerOneFriesOrder = true;
							Invoke ("friesEnable", 0.7f);
						}
					}
				}

			}
			if (GameManager.Instance.isLevel3) {
				// Level 3 popcorn: the popcorn is moved back to (3.134137, -0.884769) and hidden
				// by alpha, and popCornEnable restores it after 0.8 seconds.
				if (isCustomerOnePopCornOrder == false) {
					if (sprPopCorn.GetComponent<Collider> ().bounds.Intersects (sprCustomerOne.GetComponent<Collider> ().bounds)) {
						isCustomerOnePopCornOrder = true;
						GameObject.Find ("sprPopCorn").transform.position = new Vector2 (3.134137f, -0.884769f);
						GameObject.Find ("sprPopCorn").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);

						Invoke ("popCornEnable", 0.8f);
						sprCustomerOneBurgerTick.SetActive (true);
						customerOneOrderCount++;
						checkCounterForCompletion ();
					}
				}

			}
		}
		if (isCustomerTwoOrderFullFilled == false) {
			// Customer two can take two burgers. Both burger checks test the same bun overlap
			// within one frame. Whether one bun fills one slot or both therefore depends on what
			// burgerCollisionFunc does to sprBurgerLowerr before the second check runs.
			if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2 || GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4) {
				if (isCustomerTwoBurgerOrder1 == false) {
					if (sprBurgerLowerr.GetComponent<Collider> ().bounds.Intersects (sprCustomerTwo.GetComponent<Collider> ().bounds)) {
						sprCustomerTwoBurger1Tick.SetActive (true);
						customerTwoOrderCount++;
						isCustomerTwoBurgerOrder1 = true;

						burgerCollisionFunc ();
					}
				}
			}
			// The second burger slot exists only on levels 1 and 3. On level 3 it lights the juice
			// tick instead of the second burger tick.
			if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel3) {
				if (isCustomerTwoBurgerOrder2 == false) {
					if (sprBurgerLowerr.GetComponent<Collider> ().bounds.Intersects (sprCustomerTwo.GetComponent<Collider> ().bounds)) {
						if (GameManager.Instance.isLevel3) {
							sprCustomerTwoJuiceTick.SetActive (true);
						} else {
							sprCustomerTwoBurger2Tick.SetActive (true);
						}

						// isOilSelected is reset here, as it is on the dustbin path.
						isOilSelected = false;
						customerTwoOrderCount++;
						isCustomerTwoBurgerOrder2 = true;

						burgerCollisionFunc ();
					}
				}
			}
			// A level 5 mustard hot dog for customer two. It consumes isMasturd the way customer
			// one consumes ketchup.
			if (GameManager.Instance.isLevel5 && isMasturd == true) {
				if (isCustomeTwoHotDogOrder == false) {
					if (sprHotDogBurgerLowerr.GetComponent<Collider> ().bounds.Intersects (sprCustomerTwo.GetComponent<Collider> ().bounds)) {
						GameManager.Instance.isHotDogPattieToolEnable = false;
						isMasturd = false;
						sprMasturd.SetActive (false);
						if (GameManager.Instance.isLevel5) {
							sprCustomerTwoBurger2Tick.SetActive (true);
						}

						customerTwoOrderCount++;
						isCustomeTwoHotDogOrder = true;

						hotDogburgerCollisionFunc ();
					}
				}
			}
			if (GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
				if (isCustomerTwoFruitOrder == false) {
					// Fruit on levels 4 and 5 lights customer two's juice tick and hides the
					// shared bowl for 0.8 seconds.
					if (sprFruitBowl.GetComponent<Collider> ().bounds.Intersects (sprCustomerTwo.GetComponent<Collider> ().bounds)) {
						sprCustomerTwoJuiceTick.SetActive (true);
						sprFruitBowl.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						Invoke ("sprFruitBowlEnable", 0.8f);
						customerTwoOrderCount++;
						isCustomerTwoFruitOrder = true;
						checkCounterForCompletion ();

					}
				}
			}
			// The juice tick slot depends on level: level 1 uses the juice tick, levels 2 to 4 the
			// second burger tick, and level 5 the first burger tick.
			if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2 || GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
				if (isCustomerTwoJuiceOrder == false) {
					if (sprJuiceCup.GetComponent<Collider> ().bounds.Intersects (sprCustomerTwo.GetComponent<Collider> ().bounds)) {
						if (GameManager.Instance.isLevel1) {
							sprCustomerTwoJuiceTick.SetActive (true);
						}
						if (GameManager.Instance.isLevel2 || GameManager.Instance.isLevel4) {
							sprCustomerTwoBurger2Tick.SetActive (true);
						}
						if (GameManager.Instance.isLevel3) {
							sprCustomerTwoBurger2Tick.SetActive (true);
						}
						if (GameManager.Instance.isLevel5) {
							sprCustomerTwoBurger1Tick.SetActive (true);
						}
						customerTwoOrderCount++;
						isCustomerTwoJuiceOrder = true;

						JuiceCollisionFunc ();
					}


				}
			}
			if (GameManager.Instance.isLevel2) {
				if (isCustomerTwoFriesOrder == false) {
					// Level 2 fries, one serving. The fries go back to (3.790058, -0.493448), are
					// hidden, and friesEnable shows them again after 0.7 seconds.
					if (sprFries.GetComponent<Collider> ().bounds.Intersects (sprCustomerTwo.GetComponent<Collider> ().bounds)) {
						isCustomerTwoFriesOrder = true;
						GameObject.Find ("sprFries").transform.position = new Vector2 (3.790058f, -0.493448f);
						GameObject.Find ("sprFries").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						sprCustomerTwoJuiceTick.SetActive (true);
						customerTwoOrderCount++;
						checkCounterForCompletion ();
						Invoke ("friesEnable", 0.7f);
					}
				}

			}
		}

		if (isCustomerThreeOrderFullFilled == false) {
			// Customer three. Fruit on levels 4 and 5 lights the second juice slot.
			if (GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
				if (isCustomerThreeFruitOrder == false) {
					if (sprFruitBowl.GetComponent<Collider> ().bounds.Intersects (sprCustomerThree.GetComponent<Collider> ().bounds)) {
						sprCustomerThreeJuice2Tick.SetActive (true);
						sprFruitBowl.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						Invoke ("sprFruitBowlEnable", 0.8f);
						customerThreeOrderCount++;
						isCustomerThreeFruitOrder = true;
						checkCounterForCompletion ();
					}
				}
			}
			// A level 5 mustard hot dog for customer three. isMasturd is cleared on delivery, so
			// if the bun overlaps several mustard customers, only the one checked first in this
			// method is served.
			if (GameManager.Instance.isLevel5 && isMasturd == true) {
				if (isCustomerThreeHotDogOrder == false) {
					if (sprHotDogBurgerLowerr.GetComponent<Collider> ().bounds.Intersects (sprCustomerThree.GetComponent<Collider> ().bounds)) {
						GameManager.Instance.isHotDogPattieToolEnable = false;
						isMasturd = false;
						sprMasturd.SetActive (false);
						if (GameManager.Instance.isLevel5) {
							sprCustomerThreeBurgerTick.SetActive (true);

						}
						customerThreeOrderCount++;
						isCustomerThreeHotDogOrder = true;
						hotDogburgerCollisionFunc ();
					}
				}

			}

			if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2 || GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4) {
				if (isCustomerThreeBurgerOrder == false) {
					// A single burger on levels 1 to 4. Level 1 lights the burger tick and level 2
					// the first juice tick, while levels 3 and 4 light no tick here.
					if (sprBurgerLowerr.GetComponent<Collider> ().bounds.Intersects (sprCustomerThree.GetComponent<Collider> ().bounds)) {
						if (GameManager.Instance.isLevel1) {
							sprCustomerThreeBurgerTick.SetActive (true);
						}
						if (GameManager.Instance.isLevel2) {
							sprCustomerThreeJuice1Tick.SetActive (true);
						}


						customerThreeOrderCount++;
						isCustomerThreeBurgerOrder = true;

						burgerCollisionFunc ();
					}
				}
			}

			// Level 3's second burger for customer three uses the second juice slot and, like the
			// other second-burger paths, resets isOilSelected.
			if (GameManager.Instance.isLevel3) {
				if (isCustomerThreeBurgerOrder1 == false) {
					if (sprBurgerLowerr.GetComponent<Collider> ().bounds.Intersects (sprCustomerThree.GetComponent<Collider> ().bounds)) {
						sprCustomerThreeJuice2Tick.SetActive (true);

						isOilSelected = false;
						customerThreeOrderCount++;
						isCustomerThreeBurgerOrder1 = true;

						burgerCollisionFunc ();
					}
				}
			}
			if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2 || GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
				if (isCustomerThreeJuiceOrder == false) {
					// Juice takes one or two cups depending on the level. On level 1 the first cup
					// sets Order1, lights the first juice tick, adds one and sets Order2, while
					// the outer flag stays false. The next cup takes the else branch, lights the
					// second juice tick, adds one and sets the outer flag. Levels 3 to 5 finish
					// after one cup.
					if (sprJuiceCup.GetComponent<Collider> ().bounds.Intersects (sprCustomerThree.GetComponent<Collider> ().bounds)) {
						Debug.Log ("juice colliding1 ");
						if (isCustomerThreeJuiceOrder1 == false) {
							customerThreeOrderCount++;
							isCustomerThreeJuiceOrder1 = true;
							if (GameManager.Instance.isLevel5) {
								sprCustomerThreeJuice1Tick.SetActive (true);
								isCustomerThreeJuiceOrder2 = false;
								isCustomerThreeJuiceOrder = true;

							}
							if (GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4) {
								sprCustomerThreeBurgerTick.SetActive (true);
								isCustomerThreeJuiceOrder2 = false;
								isCustomerThreeJuiceOrder = true;
							}
							// On level 2 the first cup lights the burger tick slot and also asks
							// for a second cup.
							if (GameManager.Instance.isLevel2) {
								sprCustomerThreeBurgerTick.SetActive (true);
								isCustomerThreeJuiceOrder2 = true;

							}
							if (GameManager.Instance.isLevel1) {
								sprCustomerThreeJuice1Tick.SetActive (true);
								isCustomerThreeJuiceOrder2 = true;
							}
						} else if (isCustomerThreeJuiceOrder2 == true) {
							sprCustomerThreeJuice2Tick.SetActive (true);
							customerThreeOrderCount++;

							isCustomerThreeJuiceOrder2 = false;
							isCustomerThreeJuiceOrder = true;

						}
						Debug.Log ("burger colliding");
						// JuiceCollisionFunc takes back each cup that one of the branches counted.
						JuiceCollisionFunc ();
					}
				}
			}
			if (GameManager.Instance.isLevel2) {
				if (isCustomerThreeFriesOrder == false) {
					// Level 2 fries for customer three come in one serving and light the second
					// juice slot.
					if (sprFries.GetComponent<Collider> ().bounds.Intersects (sprCustomerThree.GetComponent<Collider> ().bounds)) {
						isCustomerThreeFriesOrder = true;
						GameObject.Find ("sprFries").transform.position = new Vector2 (3.790058f, -0.493448f);
						GameObject.Find ("sprFries").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						sprCustomerThreeJuice2Tick.SetActive (true);
						customerThreeOrderCount++;
						checkCounterForCompletion ();
						Invoke ("friesEnable", 0.7f);
					}
				}

			}
		}
		// customer 4
		if (isCustomerFourOrderFullFilled == false) {
			if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel3) {
				if (isCustomerFourBurgerOrder == false) {
					// Customer four takes a burger on levels 1 and 3; level 3 lights the juice
					// tick. The patty tool is switched off on delivery.
					if (sprBurgerLowerr.GetComponent<Collider> ().bounds.Intersects (sprCustomerFour.GetComponent<Collider> ().bounds)) {
						GameManager.Instance.isPattieToolEnable = false;
						if (GameManager.Instance.isLevel3) {
							sprCustomerFourJuiceTick.SetActive (true);
						} else {
							sprCustomerFourBurgerTick.SetActive (true);
						}
						customerFourOrderCount++;
						isCustomerFourBurgerOrder = true;

						burgerCollisionFunc ();
					}
				}
			}
			if (GameManager.Instance.isLevel5 && isketchup == true) {
				if (isCustomerFourHotDogOrder == false) {
					// A level 5 ketchup hot dog for customer four. On this path the ketchup button
					// ends up disabled after serving.
					if (sprHotDogBurgerLowerr.GetComponent<Collider> ().bounds.Intersects (sprCustomerFour.GetComponent<Collider> ().bounds)) {
						GameManager.Instance.isHotDogPattieToolEnable = false;
						isketchup = false;
						sprketchup.SetActive (false);
						GameObject.Find ("sprKetchupBtn").GetComponent<tk2dButton> ().enabled = false;
						if (GameManager.Instance.isLevel5) {
							sprCustomerFourJuiceTick.SetActive (true);
						}
						customerFourOrderCount++;
						isCustomerFourHotDogOrder = true;

						hotDogburgerCollisionFunc ();
					}
				}

			}
			if (GameManager.Instance.isLevel4) {
				if (isCustomerFourFruitOrder == false) {
					// Level 4 fruit for customer four lights the burger tick slot.
					if (sprFruitBowl.GetComponent<Collider> ().bounds.Intersects (sprCustomerFour.GetComponent<Collider> ().bounds)) {
						sprCustomerFourBurgerTick.SetActive (true);
						sprFruitBowl.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						Invoke ("sprFruitBowlEnable", 0.8f);
						customerFourOrderCount++;
						isCustomerFourFruitOrder = true;
						checkCounterForCompletion ();
					}
				}
			}
			//juice
			if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
				if (isCustomerFourJuiceOrder == false) {
					// Juice on levels 1, 4 and 5; level 5 lights the burger tick slot.
					if (sprJuiceCup.GetComponent<Collider> ().bounds.Intersects (sprCustomerFour.GetComponent<Collider> ().bounds)) {
						if (GameManager.Instance.isLevel5) {
							sprCustomerFourBurgerTick.SetActive (true);
						} else {
							sprCustomerFourJuiceTick.SetActive (true);
						}
						customerFourOrderCount++;
						isCustomerFourJuiceOrder = true;

						JuiceCollisionFunc ();
					}


				}
			}
			if (GameManager.Instance.isLevel2) {
				if (isCustomerFourFriesOrder == false) {
					// Two-serving fries on level 2, like customer one's. The first serving also
					// moves the fries to the fixed spot and schedules friesCustomerfourEnable
					// after 0.8 seconds.
					if (sprFries.GetComponent<Collider> ().bounds.Intersects (sprCustomerFour.GetComponent<Collider> ().bounds)) {
						Debug.Log ("juice colliding1 ");
						if (isCustomerFourFriesOrder1 == false) {
							isCustomerFourFriesOrder = true;
							GameObject.Find ("sprFries").transform.position = new Vector2 (3.790058f, -0.493448f);
							GameObject.Find ("sprFries").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
							sprCustomerFourBurgerTick.SetActive (true);
							customerFourOrderCount++;
							isCustomerFourFriesOrder1 = true;
							// islevel is set to 21 before the callback is scheduled; customer
							// six's first serving stores 22 instead.
							islevel = 21;

							checkCounterForCompletion ();
							Invoke ("friesCustomerfourEnable", 0.8f);


						} else if (isCustomerFourFriesOrder2 == true) {
							// The second serving runs only when the outer fries flag has been
							// cleared and Order2 has been raised outside this method. It then
							// lights the juice tick.
							GameObject.Find ("sprFries").transform.position = new Vector2 (3.790058f, -0.493448f);
							GameObject.Find ("sprFries").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
							sprCustomerFourJuiceTick.SetActive (true);
							customerFourOrderCount++;

							isCustomerFourFriesOrder2 = false;
							checkCounterForCompletion ();
							isCustomerFourFriesOrder = true;
							Invoke ("friesEnable", 0.8f);
						}
					}
				}
			}
			//popcorn
			if (GameManager.Instance.isLevel3) {
				if (isCustomerFourPopCornOrder == false) {
					// Level 3 popcorn for customer four lights the burger tick slot and hides the
					// popcorn for 0.8 seconds.
					if (sprPopCorn.GetComponent<Collider> ().bounds.Intersects (sprCustomerFour.GetComponent<Collider> ().bounds)) {
						isCustomerFourPopCornOrder = true;
						GameObject.Find ("sprPopCorn").transform.position = new Vector2 (3.134137f, -0.884769f);
						GameObject.Find ("sprPopCorn").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);

						Invoke ("popCornEnable", 0.8f);
						sprCustomerFourBurgerTick.SetActive (true);
						customerFourOrderCount++;
						checkCounterForCompletion ();
					}
				}
			}
		}

		//customer 5
		if (isCustomerFiveOrderFullFilled == false) {
			if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2 || GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4) {

				if (isCustomerFiveBurgerOrder1 == false) {

					// Customer five has the same two-burger layout as customer two: slot one on
					// levels 1 to 4, slot two on levels 1 and 3.
					if (sprBurgerLowerr.GetComponent<Collider> ().bounds.Intersects (sprCustomerFive.GetComponent<Collider> ().bounds)) {
						sprCustomerFiveBurger1Tick.SetActive (true);
						customerFiveOrderCount++;
						isCustomerFiveBurgerOrder1 = true;


						burgerCollisionFunc ();
					}
				}
			}
			if (GameManager.Instance.isLevel5 && isMasturd == true) {
				if (isCustomerFiveHotDogOrder == false) {
					// A level 5 mustard hot dog for customer five lights the second burger tick.
					if (sprHotDogBurgerLowerr.GetComponent<Collider> ().bounds.Intersects (sprCustomerFive.GetComponent<Collider> ().bounds)) {
						GameManager.Instance.isHotDogPattieToolEnable = false;
						isMasturd = false;
						sprMasturd.SetActive (false);
						if (GameManager.Instance.isLevel5) {
							sprCustomerFiveBurger2Tick.SetActive (true);
						}
						customerFiveOrderCount++;
						isCustomerFiveHotDogOrder = true;

						hotDogburgerCollisionFunc ();
					}
				}

			}
			if (GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
				if (isCustomerFiveFruitOrder == false) {
					// Fruit on levels 4 and 5 lights customer five's juice tick.
					if (sprFruitBowl.GetComponent<Collider> ().bounds.Intersects (sprCustomerFive.GetComponent<Collider> ().bounds)) {
						sprCustomerFiveJuiceTick.SetActive (true);
						sprFruitBowl.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						Invoke ("sprFruitBowlEnable", 0.8f);
						customerFiveOrderCount++;
						isCustomerFiveFruitOrder = true;
						checkCounterForCompletion ();
					}
				}
			}
			if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel3) {
				if (isCustomerFiveBurgerOrder2 == false) {
					// The second burger slot: level 3 lights the juice tick, level 1 the second
					// burger tick.
					if (sprBurgerLowerr.GetComponent<Collider> ().bounds.Intersects (sprCustomerFive.GetComponent<Collider> ().bounds)) {
						if (GameManager.Instance.isLevel3) {
							sprCustomerFiveJuiceTick.SetActive (true);
						} else {
							sprCustomerFiveBurger2Tick.SetActive (true);
						}
						isOilSelected = false;
						customerFiveOrderCount++;
						isCustomerFiveBurgerOrder2 = true;

						burgerCollisionFunc ();
					}
				}
			}
			if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2 || GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
				if (isCustomerFiveJuiceOrder == false) {
					// The juice tick slot by level: level 1 uses the juice tick, levels 2 to 4 the
					// second burger tick, and level 5 the first burger tick.
					if (sprJuiceCup.GetComponent<Collider> ().bounds.Intersects (sprCustomerFive.GetComponent<Collider> ().bounds)) {
						if (GameManager.Instance.isLevel1) {
							sprCustomerFiveJuiceTick.SetActive (true);
						}
						if (GameManager.Instance.isLevel2 || GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4) {
							sprCustomerFiveBurger2Tick.SetActive (true);
						}
						if (GameManager.Instance.isLevel5) {
							sprCustomerFiveBurger1Tick.SetActive (true);
						}
						customerFiveOrderCount++;
						isCustomerFiveJuiceOrder = true;


						JuiceCollisionFunc ();
					}
				}
			}
			if (GameManager.Instance.isLevel2) {
				if (isCustomerFiveFriesOrder == false) {
					// Level 2 fries for customer five come in one serving, restored by friesEnable
					// after 0.7 seconds.
					if (sprFries.GetComponent<Collider> ().bounds.Intersects (sprCustomerFive.GetComponent<Collider> ().bounds)) {
						isCustomerFiveFriesOrder = true;
						GameObject.Find ("sprFries").transform.position = new Vector2 (3.790058f, -0.493448f);
						GameObject.Find ("sprFries").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						sprCustomerFiveJuiceTick.SetActive (true);
						customerFiveOrderCount++;
						checkCounterForCompletion ();
						Invoke ("friesEnable", 0.7f);
					}
				}
			}

		}

		//customer 6
		if (isCustomerSixOrderFullFilled == false) {
			if (GameManager.Instance.isLevel2) {
				if (isCustomerSixFriesOrder == false) {
					// Customer six takes two servings of fries on level 2. The first serving
					// lights the first fries tick, calls checkCounterForCompletion and schedules
					// friesCustomerSixEnable after 0.8 seconds.
					if (sprFries.GetComponent<Collider> ().bounds.Intersects (sprCustomerSix.GetComponent<Collider> ().bounds)) {
						Debug.Log ("colliding with customer 6 ");
						if (isCustomerSixFriesOrder1 == false) {
							isCustomerSixFriesOrder = true;
							GameObject.Find ("sprFries").transform.position = new Vector2 (3.790058f, -0.493448f);
							GameObject.Find ("sprFries").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
							sprCustomerSixFries1Tick.SetActive (true);
							customerSixOrderCount++;
							isCustomerSixFriesOrder1 = true;
							checkCounterForCompletion ();


							islevel = 22;

							Invoke ("friesCustomerSixEnable", 0.8f);


						} else if (isCustomerSixFriesOrder2 == true) {
							// The second serving lights the second fries tick. It needs
							// isCustomerSixFriesOrder2 to be true and the outer fries flag to be
							// false.
							GameObject.Find ("sprFries").transform.position = new Vector2 (3.790058f, -0.493448f);
							GameObject.Find ("sprFries").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
							sprCustomerSixFries2Tick.SetActive (true);
							customerSixOrderCount++;

							isCustomerSixFriesOrder1 = false;
							checkCounterForCompletion ();
							isCustomerSixFriesOrder = true;
							Invoke ("friesEnable", 0.8f);
						}
					}
				}
			}
			if (GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
				if (isCustomerSixFruitOrder == false) {
					// Customer six's two fries ticks are reused as slots: fruit and popcorn light
					// the first, while juice and burger light the second.
					if (sprFruitBowl.GetComponent<Collider> ().bounds.Intersects (sprCustomerSix.GetComponent<Collider> ().bounds)) {
						sprCustomerSixFries1Tick.SetActive (true);
						sprFruitBowl.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						Invoke ("sprFruitBowlEnable", 0.8f);
						customerSixOrderCount++;
						isCustomerSixFruitOrder = true;
						checkCounterForCompletion ();
					}
				}
			}
			if (GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
				if (isCustomerSixJuiceOrder == false) {
					if (sprJuiceCup.GetComponent<Collider> ().bounds.Intersects (sprCustomerSix.GetComponent<Collider> ().bounds)) {
						sprCustomerSixFries2Tick.SetActive (true);
						customerSixOrderCount++;
						isCustomerSixJuiceOrder = true;

						JuiceCollisionFunc ();
					}
				}
			}
			if (GameManager.Instance.isLevel3) {
				if (isCustomerSixPopCornOrder == false) {
					if (sprPopCorn.GetComponent<Collider> ().bounds.Intersects (sprCustomerSix.GetComponent<Collider> ().bounds)) {
						isCustomerSixPopCornOrder = true;
						GameObject.Find ("sprPopCorn").transform.position = new Vector2 (3.134137f, -0.884769f);
						GameObject.Find ("sprPopCorn").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);

						Invoke ("popCornEnable", 0.8f);
						sprCustomerSixFries1Tick.SetActive (true);
						customerSixOrderCount++;
						checkCounterForCompletion ();
					}
				}
			}
			if (GameManager.Instance.isLevel3) {
				if (isCustomerSixBurgerOrder == false) {
					// Level 3 burger for customer six; like customer one's and four's, it switches
					// off the patty tool.
					if (sprBurgerLowerr.GetComponent<Collider> ().bounds.Intersects (sprCustomerSix.GetComponent<Collider> ().bounds)) {
						GameManager.Instance.isPattieToolEnable = false;
						sprCustomerSixFries2Tick.SetActive (true);
						customerSixOrderCount++;
						isCustomerSixBurgerOrder = true;

						burgerCollisionFunc ();
					}
				}

			}
		}

		//customer 7
		if (isCustomerSevenOrderFullFilled == false) {
			if (GameManager.Instance.isLevel2 || GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
				if (isCustomerSevenBurgerOrder == false) {
					// Customer seven takes a burger on levels 2 to 5, which lights the burger
					// tick.
					if (sprBurgerLowerr.GetComponent<Collider> ().bounds.Intersects (sprCustomerSeven.GetComponent<Collider> ().bounds)) {
						sprCustomerSevenBurgerTick.SetActive (true);
						customerSevenOrderCount++;
						isCustomerSevenBurgerOrder = true;

						burgerCollisionFunc ();
					}
				}
			}
			if (GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
				if (isCustomerSevenFruitOrder == false) {
					// Fruit on levels 4 and 5 lights customer seven's fries tick slot.
					if (sprFruitBowl.GetComponent<Collider> ().bounds.Intersects (sprCustomerSeven.GetComponent<Collider> ().bounds)) {
						sprCustomerSevenFriesTick.SetActive (true);
						sprFruitBowl.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						Invoke ("sprFruitBowlEnable", 0.8f);
						customerSevenOrderCount++;
						isCustomerSevenFruitOrder = true;
						checkCounterForCompletion ();
					}
				}
			}
			if (GameManager.Instance.isLevel2 || GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
				if (isCustomerSevenJuiceOrder == false) {
					// Juice on levels 2 to 5 lights customer seven's juice tick.
					if (sprJuiceCup.GetComponent<Collider> ().bounds.Intersects (sprCustomerSeven.GetComponent<Collider> ().bounds)) {
						sprCustomerSeveneJuiceTick.SetActive (true);
						customerSevenOrderCount++;
						isCustomerSevenJuiceOrder = true;

						JuiceCollisionFunc ();
					}
				}
			}
			if (GameManager.Instance.isLevel3) {
				if (isCustomerSevenBurgerOrder1 == false) {
					// Level 3's second burger tests the same bun overlap as the first, within the
					// same frame.
					if (sprBurgerLowerr.GetComponent<Collider> ().bounds.Intersects (sprCustomerSeven.GetComponent<Collider> ().bounds)) {
						sprCustomerSevenFriesTick.SetActive (true);

						isOilSelected = false;
						customerSevenOrderCount++;
						isCustomerSevenBurgerOrder1 = true;

						burgerCollisionFunc ();
					}
				}
			}
			if (GameManager.Instance.isLevel2) {
				if (isCustomerSevenFriesOrder == false) {
					// Level 2 fries for customer seven: one serving, lighting the fries tick.
					if (sprFries.GetComponent<Collider> ().bounds.Intersects (sprCustomerSeven.GetComponent<Collider> ().bounds)) {
						isCustomerSevenFriesOrder = true;
						GameObject.Find ("sprFries").transform.position = new Vector2 (3.790058f, -0.493448f);
						GameObject.Find ("sprFries").GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						sprCustomerSevenFriesTick.SetActive (true);
						customerSevenOrderCount++;
						checkCounterForCompletion ();
					}
				}
			}

		}
		//customer 8
		if (isCustomerEightOrderFullFilled == false) {
			if (GameManager.Instance.isLevel3) {
				if (isCustomerEightBurgerOrder1 == false) {
					// Customer eight takes two burgers on level 3, but only the second slot on
					// level 4.
					if (sprBurgerLowerr.GetComponent<Collider> ().bounds.Intersects (sprCustomerEight.GetComponent<Collider> ().bounds)) {
						sprCustomerEightBurger1Tick.SetActive (true);
						customerEightOrderCount++;
						isCustomerEightBurgerOrder1 = true;

						burgerCollisionFunc ();
					}
				}

			}
			if (GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4) {
				if (isCustomerEightBurgerOrder2 == false) {
					if (sprBurgerLowerr.GetComponent<Collider> ().bounds.Intersects (sprCustomerEight.GetComponent<Collider> ().bounds)) {
						sprCustomerEightBurger2Tick.SetActive (true);
						customerEightOrderCount++;
						isCustomerEightBurgerOrder2 = true;

						burgerCollisionFunc ();
					}
				}
			}
			if (GameManager.Instance.isLevel5 && isMasturd == true) {
				if (isCustomerEightHotDogOrder == false) {
					// A level 5 mustard hot dog for customer eight lights the juice tick slot.
					if (sprHotDogBurgerLowerr.GetComponent<Collider> ().bounds.Intersects (sprCustomerEight.GetComponent<Collider> ().bounds)) {
						GameManager.Instance.isHotDogPattieToolEnable = false;
						isMasturd = false;
						sprMasturd.SetActive (false);
						if (GameManager.Instance.isLevel5) {
							sprCustomerEightJuiceTick.SetActive (true);
						}
						customerEightOrderCount++;
						isCustomerEightHotDogOrder = true;
						hotDogburgerCollisionFunc ();
					}
				}
			}
			if (GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
				if (isCustomerEightFruitOrder == false) {
					// Fruit on levels 4 and 5 lights the first burger tick.
					if (sprFruitBowl.GetComponent<Collider> ().bounds.Intersects (sprCustomerEight.GetComponent<Collider> ().bounds)) {
						sprCustomerEightBurger1Tick.SetActive (true);
						sprFruitBowl.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						Invoke ("sprFruitBowlEnable", 0.8f);
						customerEightOrderCount++;
						isCustomerEightFruitOrder = true;
						checkCounterForCompletion ();
					}
				}
			}
			if (GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
				if (isCustomerEightJuiceOrder == false) {
					// Juice lights the second burger tick on level 5 and the juice tick on levels
					// 3 and 4.
					if (sprJuiceCup.GetComponent<Collider> ().bounds.Intersects (sprCustomerEight.GetComponent<Collider> ().bounds)) {
						if (GameManager.Instance.isLevel5) {
							sprCustomerEightBurger2Tick.SetActive (true);
						} else {
							sprCustomerEightJuiceTick.SetActive (true);
						}
						customerEightOrderCount++;
						isCustomerEightJuiceOrder = true;


						JuiceCollisionFunc ();
					}
				}
			}
		}

		//customer 9
		if (isCustomerNineOrderFullFilled == false) {
			if (GameManager.Instance.isLevel3) {
				if (isCustomerNineBurgerOrder1 == false) {
					// Customer nine mirrors customer eight: two burgers on level 3, only the
					// second slot on level 4.
					if (sprBurgerLowerr.GetComponent<Collider> ().bounds.Intersects (sprCustomerNine.GetComponent<Collider> ().bounds)) {
						sprCustomerNineBurger1Tick.SetActive (true);
						customerNineOrderCount++;
						isCustomerNineBurgerOrder1 = true;

						burgerCollisionFunc ();
					}
				}
			}
			if (GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4) {
				if (isCustomerNineBurgerOrder2 == false) {
					if (sprBurgerLowerr.GetComponent<Collider> ().bounds.Intersects (sprCustomerNine.GetComponent<Collider> ().bounds)) {
						sprCustomerNineBurger2Tick.SetActive (true);
						customerNineOrderCount++;
						isCustomerNineBurgerOrder2 = true;

						burgerCollisionFunc ();
					}
				}
			}
			if (GameManager.Instance.isLevel5 && isMasturd == true) {
				if (isCustomerNineHotDogOrder == false) {
					// A level 5 mustard hot dog for customer nine lights the juice tick slot.
					if (sprHotDogBurgerLowerr.GetComponent<Collider> ().bounds.Intersects (sprCustomerNine.GetComponent<Collider> ().bounds)) {
						GameManager.Instance.isHotDogPattieToolEnable = false;
						isMasturd = false;
						sprMasturd.SetActive (false);
						if (GameManager.Instance.isLevel5) {
							sprCustomerNineJuiceTick.SetActive (true);
						}
						customerNineOrderCount++;
						isCustomerNineHotDogOrder = true;
						hotDogburgerCollisionFunc ();
					}
				}

			}
			if (GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
				if (isCustomerNineFruitOrder == false) {
					// Fruit on levels 4 and 5 lights customer nine's first burger tick.
					if (sprFruitBowl.GetComponent<Collider> ().bounds.Intersects (sprCustomerNine.GetComponent<Collider> ().bounds)) {
						sprCustomerNineBurger1Tick.SetActive (true);
						sprFruitBowl.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						Invoke ("sprFruitBowlEnable", 0.8f);
						customerNineOrderCount++;
						isCustomerNineFruitOrder = true;
						checkCounterForCompletion ();
					}
				}
			}
			if (GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
				if (isCustomerNineJuiceOrder == false) {
					// Juice lights the second burger tick on level 5 and the juice tick on levels
					// 3 and 4.
					if (sprJuiceCup.GetComponent<Collider> ().bounds.Intersects (sprCustomerNine.GetComponent<Collider> ().bounds)) {
						if (GameManager.Instance.isLevel5) {
							sprCustomerNineBurger2Tick.SetActive (true);
						} else {
							sprCustomerNineJuiceTick.SetActive (true);
						}

						customerNineOrderCount++;
						isCustomerNineJuiceOrder = true;


						JuiceCollisionFunc ();
					}
				}
			}
		}
		//customer 10
		if (isCustomerTenOrderFullFilled == false) {
			if (GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
				if (isCustomerTenJuiceOrder == false) {
					// Customer ten takes juice and fruit on levels 4 and 5, each with its own
					// tick.
					if (sprJuiceCup.GetComponent<Collider> ().bounds.Intersects (sprCustomerTen.GetComponent<Collider> ().bounds)) {
						sprCustomerTenJuiceTick.SetActive (true);
						customerTenOrderCount++;
						isCustomerTenJuiceOrder = true;

						JuiceCollisionFunc ();
					}
				}
			}
			if (GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
				if (isCustomerTenFruitOrder == false) {
					if (sprFruitBowl.GetComponent<Collider> ().bounds.Intersects (sprCustomerTen.GetComponent<Collider> ().bounds)) {
						sprCustomerTenFruitTick.SetActive (true);
						sprFruitBowl.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						Invoke ("sprFruitBowlEnable", 0.8f);
						customerTenOrderCount++;
						isCustomerTenFruitOrder = true;
						checkCounterForCompletion ();
					}
				}
			}
		}
		//customer 11
		if (isCustomerElevenOrderFullFilled == false) {
			if (GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
				if (isCustomerElevenJuiceOrder == false) {
					// Customer eleven takes juice, fruit and a burger on levels 4 and 5, each
					// lighting its own tick.
					if (sprJuiceCup.GetComponent<Collider> ().bounds.Intersects (sprCustomerEleven.GetComponent<Collider> ().bounds)) {
						sprCustomerElevenJuiceTick.SetActive (true);
						customerElevenOrderCount++;
						isCustomerElevenJuiceOrder = true;

						JuiceCollisionFunc ();
					}
				}
			}
			if (GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
				if (isCustomerElevenFruitOrder == false) {
					if (sprFruitBowl.GetComponent<Collider> ().bounds.Intersects (sprCustomerEleven.GetComponent<Collider> ().bounds)) {
						sprCustomerElevenFruitTick.SetActive (true);
						sprFruitBowl.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						Invoke ("sprFruitBowlEnable", 0.8f);
						customerElevenOrderCount++;
						isCustomerElevenFruitOrder = true;
						checkCounterForCompletion ();
					}
				}
			}
			if (GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5) {
				if (isCustomerElevenBurgerOrder == false) {
					if (sprBurgerLowerr.GetComponent<Collider> ().bounds.Intersects (sprCustomerEleven.GetComponent<Collider> ().bounds)) {
						sprCustomerElevenBurgerTick.SetActive (true);
						customerElevenOrderCount++;
						isCustomerElevenBurgerOrder = true;

						burgerCollisionFunc ();
					}
				}
			}
		}

		//customer 12
		if (isCustomerTwelveOrderFullFilled == false) {
			if (GameManager.Instance.isLevel5) {
				if (isCustomerTwelveJuiceOrder == false) {
					// Customer twelve orders only on level 5: juice, fruit and a burger.
					if (sprJuiceCup.GetComponent<Collider> ().bounds.Intersects (sprCustomerTwelve.GetComponent<Collider> ().bounds)) {
						sprCustomerTwelveJuiceTick.SetActive (true);
						customerTwelveOrderCount++;
						isCustomerTwelveJuiceOrder = true;

						JuiceCollisionFunc ();
					}
				}
			}
			if (GameManager.Instance.isLevel5) {
				if (isCustomerTwelveFruitOrder == false) {
					if (sprFruitBowl.GetComponent<Collider> ().bounds.Intersects (sprCustomerTwelve.GetComponent<Collider> ().bounds)) {
						sprCustomerTwelveFruitTick.SetActive (true);
						sprFruitBowl.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						Invoke ("sprFruitBowlEnable", 0.8f);
						customerTwelveOrderCount++;
						isCustomerTwelveFruitOrder = true;

						checkCounterForCompletion ();
					}
				}
			}
			if (GameManager.Instance.isLevel5) {
				if (isCustomerTwelveBurgerOrder == false) {
					if (sprBurgerLowerr.GetComponent<Collider> ().bounds.Intersects (sprCustomerTwelve.GetComponent<Collider> ().bounds)) {
						sprCustomerTwelveBurgerTick.SetActive (true);
						customerTwelveOrderCount++;
						isCustomerTwelveBurgerOrder = true;

						burgerCollisionFunc ();
					}
				}
			}
		}

		//customer 13
		if (isCustomerThirteenOrderFullFilled == false) {
			if (GameManager.Instance.isLevel5) {
				if (isCustomerThirteenJuiceOrder == false) {
					// Customer thirteen takes juice and fruit on level 5. Its order count also
					// gains the bonus item consumed at the top of Update.
					if (sprJuiceCup.GetComponent<Collider> ().bounds.Intersects (sprCustomerThirteen.GetComponent<Collider> ().bounds)) {
						sprCustomerThirteenJuiceTick.SetActive (true);
						customerThirteenOrderCount++;
						isCustomerThirteenJuiceOrder = true;

						JuiceCollisionFunc ();
					}
				}
			}
			if (GameManager.Instance.isLevel5) {
				if (isCustomerThirteenFruitOrder == false) {
					if (sprFruitBowl.GetComponent<Collider> ().bounds.Intersects (sprCustomerThirteen.GetComponent<Collider> ().bounds)) {
						sprCustomerThirteenFruitTick.SetActive (true);
						sprFruitBowl.GetComponent<tk2dSprite> ().color = new Color (1f, 1f, 1f, 0f);
						Invoke ("sprFruitBowlEnable", 0.8f);
						customerThirteenOrderCount++;
						isCustomerThirteenFruitOrder = true;
						checkCounterForCompletion ();
					}
				}
			}

		}
	}
}
