/*
 * Prepares the kitchen scene in Unity's Start. It looks up scene objects by name, stores them in
 * fields of this partial class, hides or dims most of them, and clears the round's order and
 * cooking flags. The GameManager singleton's isLevel1 to isLevel5 flags pick the customer count,
 * which level-item and spin-item sprites show, and which food stations are dimmed or clickable.
 * Each lookup has to come before the matching SetActive(false), because GameObject.Find only sees
 * active objects. Saved PlayerPrefsX flags decide whether the juice locks show, whether level 5
 * opens its lock dialog, and whether an ad is requested at the end.
 */
using UnityEngine;

    public partial class GamePlayKitchen : MonoBehaviour
    {
		/// <summary>
		/// Unity calls this once for the component before its first frame update. Every name looked
		/// up below must exist and be active at that moment. Otherwise GameObject.Find returns null
		/// and the GetComponent, SetActive or colour call that follows throws a
		/// NullReferenceException.
		/// </summary>
		void Start()
        {
            // Clears the ad flag on the shared GameManager, so a value left by an earlier scene
            // does not carry into this round.
            GameManager.Instance.isAdStart = false;
            // These three objects are not looked up in this method, so they must already be
            // assigned before Start runs. Hiding them means the scene opens with the
            // congratulation and ad panels closed.
            congoDialog.SetActive(false);
            showAd.SetActive(false);
            showAdPop.SetActive(false);
            // Logs the five level flags, then the five sound values, to show which level was
            // chosen. The level blocks below test each flag on its own, so the log is the quickest
            // way to see if more than one was set.
            Debug.Log("level selected1" + GameManager.Instance.isLevel1);
            Debug.Log("level selected2" + GameManager.Instance.isLevel2);
            Debug.Log("level selected3" + GameManager.Instance.isLevel3);
            Debug.Log("level selected4" + GameManager.Instance.isLevel4);
            Debug.Log("level selected5" + GameManager.Instance.isLevel5);

            Debug.Log("level sound value1" + GameManager.Instance.soundVlue1);
            Debug.Log("level sound value2" + GameManager.Instance.soundVlue2);
            Debug.Log("level sound value3" + GameManager.Instance.soundVlue3);
            Debug.Log("level sound value4" + GameManager.Instance.soundVlue4);
            Debug.Log("level sound value5" + GameManager.Instance.soundVlue5);





            // The home button is turned off and made fully transparent (alpha 0) instead of
            // deactivated. The object stays active, so its button and colour can be switched back
            // without another lookup.
            GameObject.Find("gotoHomeBtn").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("gotoHomeBtn").GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
            // Bounces the first story panel to full scale over 2 seconds. iTween then calls
            // story2Func on this GameObject by name, so renaming that method breaks the story
            // sequence without any compile error.
            iTween.ScaleTo(GameObject.Find("story1"), iTween.Hash("x", 1.0f, "y", 1.0f, "easetype", iTween.EaseType.easeInOutBounce,
           "time", 2f, "oncomplete", "story2Func", "oncompletetarget", gameObject));
            // The got-it button starts both non-clickable and invisible, with its renderer off.
            GameObject.Find("gotItBtn").GetComponent<tk2dButton>().enabled = false;
                    GameObject.Find("gotItBtn").transform.GetComponent<Renderer>().enabled = false;
            // The level popup's own button starts disabled. The same object is stored below as
            // both PopDialog and PopDialogCrossBtn.
            GameObject.Find("levelPopUp").GetComponent<tk2dButton>().enabled = false;
            sprNextLevelBtn = GameObject.Find("NextLevelBtn");
            // The blink components are destroyed, not disabled, so they are gone for the rest of
            // this scene. Making these buttons blink again would mean adding the component back.
            Destroy(GameObject.Find("sprPattiesBtn").GetComponent<oneBlink>());
            Destroy(GameObject.Find("sprJuiceBtn").GetComponent<oneBlink>());
            Destroy(GameObject.Find("sprBurgerBtn").GetComponent<oneBlink>());
            // PopDialog and PopDialogCrossBtn both point at the one levelPopUp object. Changing
            // PopDialogCrossBtn's tk2dButton therefore changes the same button that was switched
            // off just above.
            PopDialog = GameObject.Find("levelPopUp");
            PopDialogCrossBtn = GameObject.Find("levelPopUp");
            // sprCustomerOneLip and sprCh1Lip, set further down, are looked up from the same name,
            // so they hold the same object.
            sprCustomerOneLip = GameObject.Find("sprCharacter1Lip");
            // Both oil bubble objects get sorting order 100, so they draw above sprites with lower
            // orders in the same layer. They are then deactivated, and only these cached fields
            // can reach them after that.
            oilBubblesParticleSytem = GameObject.Find("oilBubbles");
            oilBubblesParticleSytem.GetComponent<Renderer>().sortingOrder = 100;
            oilBubblesParticleSytem2 = GameObject.Find("oilBubbles2");
            oilBubblesParticleSytem2.GetComponent<Renderer>().sortingOrder = 100;
            oilBubblesParticleSytem.SetActive(false);
            oilBubblesParticleSytem2.SetActive(false);
            // The pointer indicator is cached and then hidden, in that order, for the same Find
            // reason.
            sprIndicator = GameObject.Find("sprPointerInd");
            sprIndicator.SetActive(false);

            sprCokeLock = GameObject.Find("sprCokeLock");
            sprStrawberryLock = GameObject.Find("sprStrawberryLock");
            // PlayerPrefsX.GetBool returns the given default of true when the key was never saved.
            // So on a fresh install the coke and strawberry lock icons are opaque (alpha 1), and
            // only a saved false makes them transparent.
            if (PlayerPrefsX.GetBool("JUICES_LOCKED", true))
            {
                sprCokeLock.GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                sprStrawberryLock.GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
            }
            else
            {
                sprCokeLock.GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                sprStrawberryLock.GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
            }
            // level5ExtraItem and level5ExtraItem1 below are found by the same name, as are
            // level5ExtraItemCh13 and level5Item13. Each pair holds one object.
            level5ExtraItem = GameObject.Find("ch1level5Extraitem");
            level5ExtraItemCh13 = GameObject.Find("ch13level5item1");

            // Both dialogs are found while active and only then hidden. Reversing either pair of
            // lines would make Find return null.
            lockDialogBox = GameObject.Find("dialogBox");
            lockDialogBox.SetActive(false);
            dialogForSelectingItems = GameObject.Find("dialogBoxForSelectingItem");
            dialogForSelectingItems.SetActive(false);
            // Records on the shared GameManager that the kitchen is scene number 2.
            GameManager.Instance.sceneNo = 2;
            // The cheese button is switched off here for every level; the level-specific station
            // code below only changes its colour.
            GameObject.Find("sprCheeseBtn").GetComponent<tk2dButton>().enabled = false;
            // The bright stars are hidden and the black ones left visible, so the star row starts
            // empty.
            VegatableBowl = GameObject.Find("sprvegetableBowl");
            sprStar1 = GameObject.Find("sprStarBright1");
            sprStar2 = GameObject.Find("sprStarBright2");
            sprStar3 = GameObject.Find("sprStarBright3");
            sprBlackStar1 = GameObject.Find("sprStarblack1");
            sprBlackStar2 = GameObject.Find("sprStarblack2");
            sprBlackStar3 = GameObject.Find("sprStarblack3");
            sprStar1.SetActive(false);
            sprStar2.SetActive(false);
            sprStar3.SetActive(false);

            // The salad and cheese buttons lose their scaling effect for good in this scene.
            Destroy(GameObject.Find("sprSaladBtn").GetComponent<scalingEffect>());
            Destroy(GameObject.Find("sprCheeseBtn").GetComponent<scalingEffect>());

            // Each level flag has its own if, not else-if. If two flags were true, the later block
            // would overwrite totalCustomerCounter and both sets of hide and destroy steps would
            // run. Customer counts follow 2 × level + 3: level 1 gives 5, level 3 gives 9, level 5
            // gives 13.
            if (GameManager.Instance.isLevel1)
            {
                // Unpauses the global AudioListener, in case an earlier scene left all audio
                // paused.
                AudioListener.pause = false;
                totalCustomerCounter = 5;
                // On level 1, the level 3, 4 and 5 unlock items lose their scaling effect, button
                // and renderer. level2ItemEnable keeps its scaling effect and stays visible with
                // only its button off. Each level N block follows this pattern and keeps the item
                // for level N+1.
                Destroy(GameObject.Find("level3ItemEnable").GetComponent<scalingEffect>());
                Destroy(GameObject.Find("level4ItemEnable").GetComponent<scalingEffect>());
                Destroy(GameObject.Find("level5ItemEnable").GetComponent<scalingEffect>());
                GameObject.Find("level3ItemEnable").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("level4ItemEnable").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("level5ItemEnable").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("level3ItemEnable").transform.GetComponent<Renderer>().enabled = false;
                GameObject.Find("level4ItemEnable").transform.GetComponent<Renderer>().enabled = false;
                GameObject.Find("level5ItemEnable").transform.GetComponent<Renderer>().enabled = false;

                scalingEffect level2Item = GameObject.Find("level2ItemEnable").GetComponent<scalingEffect>();
               
                GameObject.Find("level2ItemEnable").GetComponent<tk2dButton>().enabled = false;
                // One of the four spin-item renderers is turned on per level. The names mix
                // "After" and "after", and Find is case-sensitive, so each string must match the
                // scene hierarchy exactly.
                GameObject.Find("SpinItemsAfter1").transform.GetComponent<Renderer>().enabled = true;
                GameObject.Find("SpinItemsAfter2").transform.GetComponent<Renderer>().enabled = false;
                GameObject.Find("SpinItemsafter3").transform.GetComponent<Renderer>().enabled = false;
                GameObject.Find("SpinItemsafter4").transform.GetComponent<Renderer>().enabled = false;
            }
            // Level 2 has seven customers. level3ItemEnable keeps its scaling effect and renderer,
            // and SpinItemsAfter2 is the visible spin set.
            if (GameManager.Instance.isLevel2)
            {
                AudioListener.pause = false;
                totalCustomerCounter = 7;
                AudioListener.pause = false;
                scalingEffect level3ItemEnable = GameObject.Find("level3ItemEnable").GetComponent<scalingEffect>();
                GameObject.Find("level3ItemEnable").GetComponent<tk2dButton>().enabled = false;
                Destroy(GameObject.Find("level4ItemEnable").GetComponent<scalingEffect>());
                Destroy(GameObject.Find("level2ItemEnable").GetComponent<scalingEffect>());
                Destroy(GameObject.Find("level5ItemEnable").GetComponent<scalingEffect>());
                GameObject.Find("level4ItemEnable").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("level2ItemEnable").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("level5ItemEnable").GetComponent<tk2dButton>().enabled = false;
                
                GameObject.Find("level4ItemEnable").transform.GetComponent<Renderer>().enabled = false;
                GameObject.Find("level2ItemEnable").transform.GetComponent<Renderer>().enabled = false;
                GameObject.Find("level5ItemEnable").transform.GetComponent<Renderer>().enabled = false;

                GameObject.Find("SpinItemsAfter1").transform.GetComponent<Renderer>().enabled = false;
                GameObject.Find("SpinItemsAfter2").transform.GetComponent<Renderer>().enabled = true;
                GameObject.Find("SpinItemsafter3").transform.GetComponent<Renderer>().enabled = false;
                GameObject.Find("SpinItemsafter4").transform.GetComponent<Renderer>().enabled = false;
               
            }
            // Level 3 has nine customers. The level 4 item keeps its effect and renderer, and
            // SpinItemsafter3 is shown.
            if (GameManager.Instance.isLevel3)
            {
                totalCustomerCounter = 9;
                AudioListener.pause = false;
                scalingEffect level4ItemEnable = GameObject.Find("level4ItemEnable").GetComponent<scalingEffect>();
                GameObject.Find("level4ItemEnable").GetComponent<tk2dButton>().enabled = false;
                Destroy(GameObject.Find("level2ItemEnable").GetComponent<scalingEffect>());
                Destroy(GameObject.Find("level3ItemEnable").GetComponent<scalingEffect>());
                Destroy(GameObject.Find("level5ItemEnable").GetComponent<scalingEffect>());
                GameObject.Find("level2ItemEnable").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("level3ItemEnable").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("level5ItemEnable").GetComponent<tk2dButton>().enabled = false;

                GameObject.Find("level2ItemEnable").transform.GetComponent<Renderer>().enabled = false;
                GameObject.Find("level3ItemEnable").transform.GetComponent<Renderer>().enabled = false;
                GameObject.Find("level5ItemEnable").transform.GetComponent<Renderer>().enabled = false;
                GameObject.Find("SpinItemsAfter1").transform.GetComponent<Renderer>().enabled = false;
                GameObject.Find("SpinItemsAfter2").transform.GetComponent<Renderer>().enabled = false;
                GameObject.Find("SpinItemsafter3").transform.GetComponent<Renderer>().enabled = true;
                GameObject.Find("SpinItemsafter4").transform.GetComponent<Renderer>().enabled = false;
               
            }
            // Level 4 has eleven customers. The level 5 item is kept, and SpinItemsafter4 is
            // shown.
            if (GameManager.Instance.isLevel4)
            {
                totalCustomerCounter = 11;
                AudioListener.pause = false;
                scalingEffect level5ItemEnable = GameObject.Find("level5ItemEnable").GetComponent<scalingEffect>();
                GameObject.Find("level5ItemEnable").GetComponent<tk2dButton>().enabled = false;
                Destroy(GameObject.Find("level2ItemEnable").GetComponent<scalingEffect>());
                Destroy(GameObject.Find("level3ItemEnable").GetComponent<scalingEffect>());
                Destroy(GameObject.Find("level4ItemEnable").GetComponent<scalingEffect>());
                GameObject.Find("level2ItemEnable").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("level3ItemEnable").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("level4ItemEnable").GetComponent<tk2dButton>().enabled = false;

                GameObject.Find("level2ItemEnable").transform.GetComponent<Renderer>().enabled = false;
                GameObject.Find("level3ItemEnable").transform.GetComponent<Renderer>().enabled = false;
                GameObject.Find("level4ItemEnable").transform.GetComponent<Renderer>().enabled = false;

                GameObject.Find("SpinItemsAfter1").transform.GetComponent<Renderer>().enabled = false;
                GameObject.Find("SpinItemsAfter2").transform.GetComponent<Renderer>().enabled = false;
                GameObject.Find("SpinItemsafter3").transform.GetComponent<Renderer>().enabled = false;
                GameObject.Find("SpinItemsafter4").transform.GetComponent<Renderer>().enabled = true;
               
            }
            // Level 5 only sets thirteen customers and unpauses audio. The level item objects and
            // spin-item renderers stay as the scene has them.
            if (GameManager.Instance.isLevel5)
            {
                totalCustomerCounter = 13;
                AudioListener.pause = false;
            }
            // The spin stop button starts disabled and transparent. spinGlow is cached here and
            // hidden further down.
            spinCircle = GameObject.Find("SpinCircle");
            GameObject.Find("SpinStopBtn").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("SpinStopBtn").GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
            spinGlow = GameObject.Find("SpinGlow");

            // The coin total comes from the GameManager singleton. Concatenating it with an empty
            // string turns the number into text for the tk2dTextMesh.
            totalCoins = GameObject.Find("TotalCoins");
            strScore = "" + GameManager.Instance.CoinsScore;
            totalCoins.GetComponent<tk2dTextMesh>().text = strScore;

            // The customer label shows totalCustomerCounter, so it must run after the level blocks
            // above. With level 2 selected it reads 7.
            sprCustomer = GameObject.Find("CustomerNo");
            strCustomerScore = "" + totalCustomerCounter;
            sprCustomer.GetComponent<tk2dTextMesh>().text = strCustomerScore;

            // From here the round state is cleared: oil selection, the pairing flags, the
            // per-customer order counts, and the order and cooking flags. Each time the scene
            // starts, no order is taken and no pattie is cooked or burned.
            isOilSelected = false;
            ishotDogOilSelected = false;

            // All five pairing flags start false whatever the level.
            pairOfThreeCustomers = false;
            pairOfTwoCustomers = false;
            pairOfTwoCustomersLevel3 = false;
            pairOfTwoCustomersLevel4 = false;
            pairOfTwoCustomersLevel5 = false;


            // There is one order count per customer slot, thirteen in all, which covers the
            // largest level's thirteen customers. Each starts at zero.
            customerOneOrderCount = 0;
            customerTwoOrderCount = 0;
            customerThreeOrderCount = 0;
            customerFourOrderCount = 0;
            customerFiveOrderCount = 0;
            customerSixOrderCount = 0;
            customerSevenOrderCount = 0;
            customerEightOrderCount = 0;
            customerNineOrderCount = 0;
            customerTenOrderCount = 0;
            customerElevenOrderCount = 0;
            customerTwelveOrderCount = 0;
            customerThirteenOrderCount = 0;

            // Customer one's life-bar, order-item and fulfilled flags start false. Some orders
            // have numbered variants, such as the two fries flags.
            isCustomerOnelifeBarCompleted = false;

            isCustomerOneBurgerOrder = false;
            isCustomerOneJuiceOrder = false;
            isCustomerOneFriesOrder = false;
            isCustomerOneOrderFullFilled = false;
            isCustomerOneFriesOrder1 = false;
            isCustomerOneFriesOrder2 = false;
            isCustomerOneFruitOrder = false;

            isCustomerOneHotDogOrder = false;

            // Flags for customers two and three, including customer three's paired juice and
            // burger variants, start false.
            isCustomerTwoFriesOrder = false;
            isCustomerThreeFriesOrder = false;
            isCustomerTwoFruitOrder = false;
            isCustomerThreelifeBarCompleted = false;
            isCustomerThreeBurgerOrder = false;
            isCustomerThreeJuiceOrder = false;

            isCustomerThreeJuiceOrder1 = false;
            isCustomerThreeJuiceOrder2 = false;
            isCustomerThreeBurgerOrder1 = false;
            isCustomerThreeBurgerOrder2 = false;

            // Customers four to six get the same reset of life-bar, fulfilled and per-item flags.
            isCustomerFourlifeBarCompleted = false;
            isCustomerFourBurgerOrder = false;
            isCustomerFourJuiceOrder = false;
            isCustomerFourOrderFullFilled = false;
            isCustomerFourFriesOrder = false;
            isCustomerFourFriesOrder1 = false;
            isCustomerFourFriesOrder2 = false;

            isCustomerFivelifeBarCompleted = false;
            isCustomerFiveJuiceOrder = false;
            isCustomerFiveBurgerOrder1 = false;
            isCustomerFiveBurgerOrder2 = false;
            isCustomerFiveOrderFullFilled = false;
            isCustomerFiveFriesOrder = false;

            isCustomerSixlifeBarCompleted = false;
            isCustomerSixOrderFullFilled = false;

            isCustomerSixFriesOrder = false;
            isCustomerSixFriesOrder1 = false;
            isCustomerSixFriesOrder2 = false;

            // Customers seven to thirteen only have fulfilled and item flags reset here. No
            // life-bar flag is cleared for slots eight and above.
            isCustomerSevenlifeBarCompleted = false;
            isCustomerSevenOrderFullFilled = false;
            isCustomerSevenBurgerOrder = false;
            isCustomerSevenFriesOrder = false;
            isCustomerSevenJuiceOrder = false;

            isCustomerEightOrderFullFilled = false;
            isCustomerEightBurgerOrder1 = false;
            isCustomerEightBurgerOrder2 = false;
            isCustomerEightJuiceOrder = false;
            isCustomerEightFruitOrder = false;

            isCustomerNineOrderFullFilled = false;
            isCustomerNineBurgerOrder1 = false;
            isCustomerNineBurgerOrder2 = false;
            isCustomerNineJuiceOrder = false;
            isCustomerNineFruitOrder = false;

            isCustomerTenOrderFullFilled = false;
            isCustomerTenFruitOrder = false;
            isCustomerTenJuiceOrder = false;

            isCustomerElevenOrderFullFilled = false;
            isCustomerElevenFruitOrder = false;
            isCustomerElevenJuiceOrder = false;
            isCustomerElevenBurgerOrder = false;

            isCustomerTwelveOrderFullFilled = false;
            isCustomerTwelveJuiceOrder = false;
            isCustomerTwelveBurgerOrder = false;

            isCustomerThirteenOrderFullFilled = false;
            isCustomerThirteenFruitOrder = false;
            isCustomerThirteenJuiceOrder = false;

            // Both the burger and hot dog patties start neither cooked nor burned.
            isPattieBurned = false;
            isPattieCooked = false;
            ishotDogPattieBurned = false;
            ishotDogPattieCooked = false;


            // customerCounter starts at 1, while totalCustomerCounter holds the level's total, for
            // example 1 of 5 on level 1.
            customerCounter = 1;
            // Both particle systems are cached and stopped, so neither emits when the scene opens.
            sparklesParticle = GameObject.Find("Sparkles");
            sparklesParticle.GetComponent<ParticleSystem>().Stop();
            sparkCoinParticle = GameObject.Find("SparkCoins");
            sparkCoinParticle.GetComponent<ParticleSystem>().Stop();

            // The burger salad layer is hidden straight after it is found.
            sprBurgerSalad = GameObject.Find("sprBurgerSalad");
            sprBurgerSalad.SetActive(false);



            // The cheese layer is hidden the same way.
            sprCheese = GameObject.Find("sprCheese");
            sprCheese.SetActive(false);

            // The ingredient button group is set active, in case the scene saved it inactive.
            sprButtons = GameObject.Find("sprButtons");
            sprButtons.SetActive(true);

            // Caches each customer's tick marks, whose slots differ per customer. Customer two has
            // two burger ticks and a juice tick; customer six has two fries ticks. All of them are
            // hidden further down.
            sprCustomerOneBurgerTick = GameObject.Find("sprCharacter1BurgerTick");
            sprCustomerOneJuiceTick = GameObject.Find("sprCharacter1JuiceTick");
            sprCustomerTwoBurger1Tick = GameObject.Find("sprCharacter2Burger1Tick");
            sprCustomerTwoBurger2Tick = GameObject.Find("sprCharacter2Burger2Tick");
            sprCustomerTwoJuiceTick = GameObject.Find("sprCharacter2JuiceTick");
            sprCustomerThreeBurgerTick = GameObject.Find("sprCharacter3BurgerTick");
            sprCustomerThreeJuice1Tick = GameObject.Find("sprCharacter3Juice1Tick");
            sprCustomerThreeJuice2Tick = GameObject.Find("sprCharacter3Juice2Tick");
            sprCustomerFourBurgerTick = GameObject.Find("sprCharacter4BurgerTick");
            sprCustomerFourJuiceTick = GameObject.Find("sprCharacter4JuiceTick");
            sprCustomerFiveBurger1Tick = GameObject.Find("sprCharacter5Burger1Tick");
            sprCustomerFiveBurger2Tick = GameObject.Find("sprCharacter5Burger2Tick");
            sprCustomerFiveJuiceTick = GameObject.Find("sprCharacter5JuiceTick");
            sprCustomerSixFries1Tick = GameObject.Find("sprCharacter6Fries1Tick");
            sprCustomerSixFries2Tick = GameObject.Find("sprCharacter6Fries2Tick");
            sprCustomerSevenBurgerTick = GameObject.Find("sprCharacter7BurgerTick");
            sprCustomerSeveneJuiceTick = GameObject.Find("sprCharacter7JuiceTick");
            sprCustomerSevenFriesTick = GameObject.Find("sprCharacter7FriesTick");
            sprCustomerEightBurger1Tick = GameObject.Find("sprCharacter8Burger1Tick");
            sprCustomerEightBurger2Tick = GameObject.Find("sprCharacter8Burger2Tick");
            sprCustomerEightJuiceTick = GameObject.Find("sprCharacter8JuiceTick");
            sprCustomerNineBurger1Tick = GameObject.Find("sprCharacter9Burger1Tick");
            sprCustomerNineBurger2Tick = GameObject.Find("sprCharacter9Burger2Tick");
            sprCustomerNineJuiceTick = GameObject.Find("sprCharacter9JuiceTick");
            sprCustomerTenFruitTick = GameObject.Find("sprCharacter10FruitTick");
            sprCustomerTenJuiceTick = GameObject.Find("sprCharacter10JuiceTick");
            sprCustomerElevenBurgerTick = GameObject.Find("sprCharacter11BurgerTick");
            sprCustomerElevenFruitTick = GameObject.Find("sprCharacter11FruitTick");
            sprCustomerElevenJuiceTick = GameObject.Find("sprCharacter11JuiceTick");
            sprCustomerTwelveBurgerTick = GameObject.Find("sprCharacter12BurgerTick");
            sprCustomerTwelveFruitTick = GameObject.Find("sprCharacter12FruitTick");
            sprCustomerTwelveJuiceTick = GameObject.Find("sprCharacter12JuiceTick");
            sprCustomerThirteenFruitTick = GameObject.Find("sprCharacter13FruitTick");
            sprCustomerThirteenJuiceTick = GameObject.Find("sprCharacter13JuiceTick");
            // Cooking and serving props are cached here. Several are hidden, dimmed or lose
            // components below, so they must be found first.
            sprketchup = GameObject.Find("sprKetchup");
            sprMasturd = GameObject.Find("sprMasturd");
            sprOil = GameObject.Find("sprOil");
            sprOilhotDog = GameObject.Find("sprOilHotDog");
            sprBurgerUpper = GameObject.Find("sprBurgerUpper");
            sprHotDogBurgerUpper = GameObject.Find("sprHotDogBurgerUpper");
            sprBurgerPattie = GameObject.Find("sprBurgerPattie");
            sprhotDogBurgerPattie = GameObject.Find("sprHotDogBurgerPattie");
            sprJuiceCup = GameObject.Find("sprJuiceCup");
            sprJuice = GameObject.Find("sprJuiceAnim");
            sprFries = GameObject.Find("sprFries");
            sprPopCorn = GameObject.Find("sprPopCorn");
            sprFruitBowl = GameObject.Find("sprFruitBowl");

            // Per-level item sprites. Levels 1 to 4 look up 5, 7, 9 and 11 items, which matches
            // their customer counts. For level 5, only items 1 to 5, 8, 9, 12 and 13 are looked up
            // here.
            levelItem1 = GameObject.Find("ch1level1item1");
            levelItem2 = GameObject.Find("ch2level1item2");
            levelItem3 = GameObject.Find("ch3level1item3");
            levelItem4 = GameObject.Find("ch4level1item1");
            levelItem5 = GameObject.Find("ch5level1item2");

            level2Item1 = GameObject.Find("ch1level2item1");
            level2Item2 = GameObject.Find("ch2level2item2");
            level2Item3 = GameObject.Find("ch3level2item3");
            level2Item4 = GameObject.Find("ch4level2item1");
            level2Item5 = GameObject.Find("ch5level2item2");
            level2Item6 = GameObject.Find("ch6level2item1");
            level2Item7 = GameObject.Find("ch7level2item2");

            level3Item1 = GameObject.Find("ch1level3item1");
            level3Item2 = GameObject.Find("ch2level3item2");
            level3Item3 = GameObject.Find("ch3level3item3");
            level3Item4 = GameObject.Find("ch4level3item1");
            level3Item5 = GameObject.Find("ch5level3item2");
            level3Item6 = GameObject.Find("ch6level3item1");
            level3Item7 = GameObject.Find("ch7level3item2");
            level3Item8 = GameObject.Find("ch8level3item1");
            level3Item9 = GameObject.Find("ch9level3item1");

            level4Item1 = GameObject.Find("ch1level4item1");
            level4Item2 = GameObject.Find("ch2level4item2");
            level4Item3 = GameObject.Find("ch3level4item3");
            level4Item4 = GameObject.Find("ch4level4item1");
            level4Item5 = GameObject.Find("ch5level4item2");
            level4Item6 = GameObject.Find("ch6level4item1");
            level4Item7 = GameObject.Find("ch7level4item2");
            level4Item8 = GameObject.Find("ch8level4item1");
            level4Item9 = GameObject.Find("ch9level4item1");
            level4Item10 = GameObject.Find("ch10level4item1");
            level4Item11 = GameObject.Find("ch11level4item1");

            level5Item1 = GameObject.Find("ch1level5item1");
            level5Item2 = GameObject.Find("ch2level5item2");
            level5Item3 = GameObject.Find("ch3level5item3");
            level5Item4 = GameObject.Find("ch4level5item1");
            level5Item5 = GameObject.Find("ch5level5item2");
            level5Item8 = GameObject.Find("ch8level5item1");
            level5Item9 = GameObject.Find("ch9level5item1");

            level5Item12 = GameObject.Find("ch12level5item1");
            level5Item13 = GameObject.Find("ch13level5item1");

            // The two level 5 extra items, found by name. The first shares its object with
            // level5ExtraItem above.
            level5ExtraItem1 = GameObject.Find("ch1level5Extraitem");
            level5ExtraItemCh4= GameObject.Find("ch4level5Extraitem");

            // Speech bubbles and life bars, one per customer slot and thirteen of each. All are
            // hidden later in this method.
            Bubble1 = GameObject.Find("sprCharacter1Bubble");
            Bubble2 = GameObject.Find("sprCharacter2Bubble");
            Bubble3 = GameObject.Find("sprCharacter3Bubble");
            Bubble4 = GameObject.Find("sprCharacter4Bubble");
            Bubble5 = GameObject.Find("sprCharacter5Bubble");
            Bubble6 = GameObject.Find("sprCharacter6Bubble");
            Bubble7 = GameObject.Find("sprCharacter7Bubble");
            Bubble8 = GameObject.Find("sprCharacter8Bubble");
            Bubble9 = GameObject.Find("sprCharacter9Bubble");
            Bubble10 = GameObject.Find("sprCharacter10Bubble");
            Bubble11 = GameObject.Find("sprCharacter11Bubble");
            Bubble12 = GameObject.Find("sprCharacter12Bubble");
            Bubble13 = GameObject.Find("sprCharacter13Bubble");

            sprCh1LifeBar = GameObject.Find("sprCharacter1LifeBar");
            sprCh2LifeBar = GameObject.Find("sprCharacter2LifeBar");
            sprCh3LifeBar = GameObject.Find("sprCharacter3LifeBar");
            sprCh4LifeBar = GameObject.Find("sprCharacter4LifeBar");
            sprCh5LifeBar = GameObject.Find("sprCharacter5LifeBar");
            sprCh6LifeBar = GameObject.Find("sprCharacter6LifeBar");
            sprCh7LifeBar = GameObject.Find("sprCharacter7LifeBar");
            sprCh8LifeBar = GameObject.Find("sprCharacter8LifeBar");
            sprCh9LifeBar = GameObject.Find("sprCharacter9LifeBar");
            sprCh10LifeBar = GameObject.Find("sprCharacter10LifeBar");
            sprCh11LifeBar = GameObject.Find("sprCharacter11LifeBar");
            sprCh12LifeBar = GameObject.Find("sprCharacter12LifeBar");
            sprCh13LifeBar = GameObject.Find("sprCharacter13LifeBar");

            // Smoke and fire for the burger grill and for the hot dog grill, plus the cooked
            // pattie sprites and the dustbin.
            sprSmoke = GameObject.Find("sprSmokeAnim");
            sprFire = GameObject.Find("sprFire");
            sprBurgerLowerr = GameObject.Find("sprBurgerLower");
            sprPattieAnim = GameObject.Find("sprCookedPattie");
            sprHotDogPattieAnim = GameObject.Find("sprCookedPattieHotDog");
            sprDustbin = GameObject.Find("sprDustbin");
            sprSmokeHotDog = GameObject.Find("sprSmokeAnimHotDog");
            sprFireHotDog = GameObject.Find("sprFireHotDog");

            sprCh1Lip = GameObject.Find("sprCharacter1Lip");
            sprCustomerOne = GameObject.Find("sprCharacter1");
            sprCustomerTwo = GameObject.Find("sprCharacter2");
            sprCustomerThree = GameObject.Find("sprCharacter3");
            sprCustomerFour = GameObject.Find("sprCharacter4");
            sprCustomerFive = GameObject.Find("sprCharacter5");
            sprCustomerSix = GameObject.Find("sprCharacter6");
            sprCustomerSeven = GameObject.Find("sprCharacter7");
            sprCustomerEight = GameObject.Find("sprCharacter8");
            sprCustomerNine = GameObject.Find("sprCharacter9");
            sprCustomerTen = GameObject.Find("sprCharacter10");
            sprCustomerEleven = GameObject.Find("sprCharacter11");
            sprCustomerTwelve = GameObject.Find("sprCharacter12");
            sprCustomerThirteen = GameObject.Find("sprCharacter13");

            // The hot dog bun base is hidden right after it is found.
            sprHotDogBurgerLowerr = GameObject.Find("sprHotDogBurger");
            sprHotDogBurgerLowerr.SetActive(false);
            sprLifeBar = GameObject.Find("sprlifebar");
            // Payment coin sprites, one per customer slot, all hidden further down.
            sprCustomerOneCoins = GameObject.Find("sprCharacter1PaymentCoins");
            sprCustomerTwoCoins = GameObject.Find("sprCharacter2PaymentCoins");
            sprCustomerThreeCoins = GameObject.Find("sprCharacter3PaymentCoins");
            sprCustomerFourCoins = GameObject.Find("sprCharacter4PaymentCoins");
            sprCustomerFiveCoins = GameObject.Find("sprCharacter5PaymentCoins");
            sprCustomerSixCoins = GameObject.Find("sprCharacter6PaymentCoins");
            sprCustomerSevenCoins = GameObject.Find("sprCharacter7PaymentCoins");
            sprCustomerEightCoins = GameObject.Find("sprCharacter8PaymentCoins");
            sprCustomerNineCoins = GameObject.Find("sprCharacter9PaymentCoins");
            sprCustomerTenCoins = GameObject.Find("sprCharacter10PaymentCoins");
            sprCustomerElevenCoins = GameObject.Find("sprCharacter11PaymentCoins");
            sprCustomerTwelveCoins = GameObject.Find("sprCharacter12PaymentCoins");
            sprCustomerThirteenCoins = GameObject.Find("sprCharacter13PaymentCoins");

            // The four extra items start inactive with their buttons off. Only the unlocked level
            // 5 branch turns the buttons back on.
            ExtraItem1 = GameObject.Find("ExtraItem1");
            ExtraItem2 = GameObject.Find("ExtraItem2");
            ExtraItem3 = GameObject.Find("ExtraItem3");
            ExtraItem4 = GameObject.Find("ExtraItem4");
            ExtraItem1.SetActive(false);
            ExtraItem2.SetActive(false);
            ExtraItem3.SetActive(false);
            ExtraItem4.SetActive(false);
            ExtraItem1.GetComponent<tk2dButton>().enabled = false;
            ExtraItem2.GetComponent<tk2dButton>().enabled = false;
            ExtraItem3.GetComponent<tk2dButton>().enabled = false;
            ExtraItem4.GetComponent<tk2dButton>().enabled = false;

            // Hides all thirteen speech bubbles.
            Bubble1.SetActive(false);
            Bubble2.SetActive(false);
            Bubble3.SetActive(false);
            Bubble4.SetActive(false);
            Bubble5.SetActive(false);
            Bubble6.SetActive(false);
            Bubble7.SetActive(false);
            Bubble8.SetActive(false);
            Bubble9.SetActive(false);
            Bubble10.SetActive(false);
            Bubble11.SetActive(false);
            Bubble12.SetActive(false);
            Bubble13.SetActive(false);

            // Hides all thirteen per-customer life bars.
            sprCh1LifeBar.SetActive(false);
            sprCh2LifeBar.SetActive(false);
            sprCh3LifeBar.SetActive(false);
            sprCh4LifeBar.SetActive(false);
            sprCh5LifeBar.SetActive(false);
            sprCh6LifeBar.SetActive(false);
            sprCh7LifeBar.SetActive(false);
            sprCh8LifeBar.SetActive(false);
            sprCh9LifeBar.SetActive(false);
            sprCh10LifeBar.SetActive(false);
            sprCh11LifeBar.SetActive(false);
            sprCh12LifeBar.SetActive(false);
            sprCh13LifeBar.SetActive(false);

            // Ketchup and mustard are deactivated. Smoke and fire only become transparent (alpha
            // 0), so those objects stay active and their components keep running.
            sprketchup.SetActive(false);
            sprMasturd.SetActive(false);
            sprSmoke.GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
            sprSmokeHotDog.GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
            sprFire.GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
            sprFireHotDog.GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);

            // Hides the bun tops, patties, the shared life bar, both oil sprites and the spin
            // glow.
            sprBurgerUpper.SetActive(false);
            sprBurgerPattie.SetActive(false);
            sprhotDogBurgerPattie.SetActive(false);
            sprLifeBar.SetActive(false);
            sprOil.SetActive(false);
            sprOilhotDog.SetActive(false);
            spinGlow.SetActive(false);
            sprHotDogBurgerUpper.SetActive(false);
            // The juice cup and juice animation sprite are made transparent instead of
            // deactivated.
            sprJuiceCup.GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
            sprJuice.GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
            // The patties button loses its scaling effect.
            Destroy(GameObject.Find("sprPattiesBtn").GetComponent<scalingEffect>());

            // Hides every tick mark and payment coin sprite cached above.
            sprCustomerOneBurgerTick.SetActive(false);
            sprCustomerOneJuiceTick.SetActive(false);
            sprCustomerOneCoins.SetActive(false);
            sprCustomerTwoBurger1Tick.SetActive(false);
            sprCustomerTwoBurger2Tick.SetActive(false);
            sprCustomerTwoJuiceTick.SetActive(false);
            sprCustomerTwoCoins.SetActive(false);
            sprCustomerThreeBurgerTick.SetActive(false);
            sprCustomerThreeJuice2Tick.SetActive(false);
            sprCustomerThreeJuice1Tick.SetActive(false);
            sprCustomerThreeCoins.SetActive(false);
            sprCustomerFourBurgerTick.SetActive(false);
            sprCustomerFourJuiceTick.SetActive(false);
            sprCustomerFourCoins.SetActive(false);
            sprCustomerFiveBurger1Tick.SetActive(false);
            sprCustomerFiveBurger2Tick.SetActive(false);
            sprCustomerFiveJuiceTick.SetActive(false);
            sprCustomerFiveCoins.SetActive(false);
            sprCustomerSixFries1Tick.SetActive(false);
            sprCustomerSixFries2Tick.SetActive(false);
            sprCustomerSixCoins.SetActive(false);
            sprCustomerSevenBurgerTick.SetActive(false);
            sprCustomerSeveneJuiceTick.SetActive(false);
            sprCustomerSevenFriesTick.SetActive(false);
            sprCustomerSevenCoins.SetActive(false);
            sprCustomerEightBurger1Tick.SetActive(false);
            sprCustomerEightBurger2Tick.SetActive(false);
            sprCustomerEightJuiceTick.SetActive(false);
            sprCustomerEightCoins.SetActive(false);
            sprCustomerNineBurger1Tick.SetActive(false);
            sprCustomerNineBurger2Tick.SetActive(false);
            sprCustomerNineJuiceTick.SetActive(false);
            sprCustomerNineCoins.SetActive(false);
            sprCustomerTenFruitTick.SetActive(false);
            sprCustomerTenJuiceTick.SetActive(false);
            sprCustomerTenCoins.SetActive(false);
            sprCustomerElevenBurgerTick.SetActive(false);
            sprCustomerElevenFruitTick.SetActive(false);
            sprCustomerElevenJuiceTick.SetActive(false);
            sprCustomerElevenCoins.SetActive(false);
            sprCustomerTwelveFruitTick.SetActive(false);
            sprCustomerTwelveBurgerTick.SetActive(false);
            sprCustomerTwelveJuiceTick.SetActive(false);
            sprCustomerTwelveCoins.SetActive(false);
            sprCustomerThirteenFruitTick.SetActive(false);
            sprCustomerThirteenJuiceTick.SetActive(false);
            sprCustomerThirteenCoins.SetActive(false);

            // Caches the juice animator and stops it, so no juice animation plays at scene start.
            juiceAnim = sprJuice.GetComponent<tk2dSpriteAnimator>();
            juiceAnim.Stop();

            // Destroying Drag on the juice cup and both bun bases makes them non-draggable for the
            // whole scene. Fries keeps its Drag component, which is only disabled on levels 3 and
            // 4 below.
            Destroy(sprJuiceCup.GetComponent<Drag>());
            Destroy(sprBurgerLowerr.GetComponent<Drag>());
            Destroy(sprHotDogBurgerLowerr.GetComponent<Drag>());
            // Customer one's collider is switched off, so tapping that customer does nothing at
            // scene start.
            sprCustomerOne.GetComponent<BoxCollider>().enabled = false;
            Destroy(sprOil.GetComponent<scalingEffect>());
            Destroy(sprOilhotDog.GetComponent<scalingEffect>());
            // The burger base and both cooked pattie sprites start hidden.
            sprBurgerLowerr.SetActive(false);
            sprPattieAnim.SetActive(false);
            sprHotDogPattieAnim.SetActive(false);
            // Background walkers and cars tween linearly to fixed points over 30.1, 31.1, 14.1 and
            // 26.1 seconds. The loop type restarts each one from its start instead of reversing
            // it, so they repeat forever.
            iTween.MoveTo(GameObject.Find("sprGirl2"), iTween.Hash("x", -5.38231, "y", 1.902663, "time", 30.1f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.loop));
            iTween.MoveTo(GameObject.Find("sprGirl1"), iTween.Hash("x", 5.416589, "y", 1.885523, "time", 31.1f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.loop));
            iTween.MoveTo(GameObject.Find("sprCar1"), iTween.Hash("x", 5.896541, "y", 1.628405, "time", 14.1f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.loop));
            iTween.MoveTo(GameObject.Find("sprCar2"), iTween.Hash("x", 5.896541, "y", 1.628405, "time", 26.1f, "easetype", iTween.EaseType.linear, "loopType", iTween.LoopType.loop));

            // The juice and salad buttons, the cooked patties' colliders and every customer
            // collider are turned off, so nothing in the kitchen takes taps at first.
            GameObject.Find("sprCokejuiceBtn").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("sprStrawberryjuiceBtn").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("sprOrangejuiceBtn").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("sprSaladBtn").GetComponent<tk2dButton>().enabled = false;
            sprPattieAnim.GetComponent<BoxCollider>().enabled = false;
            sprHotDogPattieAnim.GetComponent<BoxCollider>().enabled = false;
            sprCustomerOne.GetComponent<BoxCollider>().enabled = false;
            sprCustomerTwo.GetComponent<BoxCollider>().enabled = false;
            sprCustomerThree.GetComponent<BoxCollider>().enabled = false;
            sprCustomerFour.GetComponent<BoxCollider>().enabled = false;
            sprCustomerFive.GetComponent<BoxCollider>().enabled = false;
            sprCustomerSix.GetComponent<BoxCollider>().enabled = false;
            sprCustomerSeven.GetComponent<BoxCollider>().enabled = false;
            sprCustomerEight.GetComponent<BoxCollider>().enabled = false;
            sprCustomerNine.GetComponent<BoxCollider>().enabled = false;
            sprCustomerTen.GetComponent<BoxCollider>().enabled = false;
            sprCustomerEleven.GetComponent<BoxCollider>().enabled = false;
            sprCustomerTwelve.GetComponent<BoxCollider>().enabled = false;
            sprCustomerThirteen.GetComponent<BoxCollider>().enabled = false;
            // The mustard and ketchup buttons start disabled; later blocks change only their
            // colour.
            GameObject.Find("sprMustardBtn").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("sprKetchupBtn").GetComponent<tk2dButton>().enabled = false;

            // Station set-up for whichever level is selected. With no level flag true, this whole
            // block is skipped and the stations keep the settings above.
            if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2 || GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5)
            {


                // Levels 1 to 4 disable the hot dog button, dim both sauces to alpha 0.6 and dim
                // the hot dog button to 0.3. Level 5 instead sets all three to full alpha further
                // down.
                if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2 || GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4)
                {
                    GameObject.Find("sprHotDogBtn").GetComponent<tk2dButton>().enabled = false;

                GameObject.Find("sprKetchupBtn").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("sprMustardBtn").GetComponent<tk2dButton>().enabled = false;
                    GameObject.Find("sprKetchupBtn").GetComponent<tk2dSprite>().color =new Color( 1.0f, 1.0f, 1.0f, 0.6f);
                    GameObject.Find("sprMustardBtn").GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 0.6f);
                    GameObject.Find("sprHotDogBtn").GetComponent<tk2dSprite>().color =new Color( 1.0f, 1.0f, 1.0f, 0.3f);


                }
                // The chicken, cheese and salad buttons are off on every level, and the chicken
                // button is dimmed to 0.6.
                GameObject.Find("sprChickenBtn").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("sprCheeseBtn").GetComponent<tk2dButton>().enabled = false;


                GameObject.Find("sprSaladBtn").GetComponent<tk2dButton>().enabled = false;

               
                GameObject.Find("sprChickenBtn").GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 0.6f);
               
                // The cheese button is dimmed to 0.3 on levels 1 to 3 and opaque on level 4. Level
                // 5 leaves its colour as set in the scene.
                if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2 || GameManager.Instance.isLevel3)
                {
                    GameObject.Find("sprCheeseBtn").GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 0.3f);
                }
              
                if (GameManager.Instance.isLevel4)
                {
                    GameObject.Find("sprCheeseBtn").GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
                
                // The salad button is dimmed to 0.6 on levels 1 and 2 and opaque on level 3.
                // Levels 4 and 5 leave it unchanged here.
                if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2)
                {
                    GameObject.Find("sprSaladBtn").GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 0.6f);
                }
               
                if (GameManager.Instance.isLevel3)
                {
                    GameObject.Find("sprSaladBtn").GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
                

                // The juice, coke, strawberry, burger and patties buttons are disabled for any
                // selected level.
                GameObject.Find("sprJuiceBtn").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("sprCokejuiceBtn").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("sprStrawberryjuiceBtn").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("sprBurgerBtn").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("sprPattiesBtn").GetComponent<tk2dButton>().enabled = false;
              
                // Popcorn is dimmed to 0.4 with its collider off on levels 1, 2 and 4. It is
                // opaque and clickable on level 3 and deactivated on level 5 further down.
                if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2)
                {
                    sprPopCorn.GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 0.4f);
                    sprPopCorn.GetComponent<BoxCollider>().enabled = false;
                }
              
                if (GameManager.Instance.isLevel4)
                {
                    sprPopCorn.GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 0.4f);
                    sprPopCorn.GetComponent<BoxCollider>().enabled = false;
              
                }
                
                // Level 3 swaps the popup text to a sprite looked up by name in the popup's own
                // collection, so that name must exist there. Fries are half transparent with no
                // collider on this level.
                if (GameManager.Instance.isLevel3)
                {
                    GameObject.Find("popUptext").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("popUptext").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("level3Text"));
                    sprFries.GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 0.5f);
                    sprFries.GetComponent<BoxCollider>().enabled = false;
                    sprPopCorn.GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    sprPopCorn.GetComponent<BoxCollider>().enabled = true;

                }

                // Fries lose their blink component for every selected level.
                Destroy(GameObject.Find("sprFries").GetComponent<oneBlink>());
               
                // The fruit bowl is dimmed with no collider on levels 1 to 3 and opaque and
                // clickable on levels 4 and 5. Level 5 deactivates it further down.
                if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2 || GameManager.Instance.isLevel3)
                {
                    sprFruitBowl.GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 0.4f);
                    sprFruitBowl.GetComponent<BoxCollider>().enabled = false;
                }
                
                if (GameManager.Instance.isLevel4)
                {
                    sprFruitBowl.GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 1f);
                    sprFruitBowl.GetComponent<BoxCollider>().enabled = true;

                }
               
                if (GameManager.Instance.isLevel5)
                {
                    sprFruitBowl.GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 1f);
                    sprFruitBowl.GetComponent<BoxCollider>().enabled = true;
                }
              

                // The vegetable bowl is dimmed and unclickable for every selected level.
                VegatableBowl.GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 0.4f);
                VegatableBowl.GetComponent<BoxCollider>().enabled = false;
            }

            
            // Level 1 fades the fries to 0.4 with no collider and shows the level 1 popup text.
            if (GameManager.Instance.isLevel1)
            {
                sprFries.GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 0.4f);
                sprFries.GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("popUptext").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("popUptext").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("level1text"));

               
            }
            // Level 5 repeats the fruit bowl setting and switches off the juice, burger, patties,
            // chicken, cheese, hot dog and sauce buttons. It then shows the hot dog and sauce
            // buttons opaque, while their button components stay off in this method.
            if (GameManager.Instance.isLevel5)
            {
                sprFruitBowl.GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 1f);
                sprFruitBowl.GetComponent<BoxCollider>().enabled = true;

                GameObject.Find("sprJuiceBtn").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("sprBurgerBtn").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("sprPattiesBtn").GetComponent<tk2dButton>().enabled = false;

                GameObject.Find("sprChickenBtn").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("sprCheeseBtn").GetComponent<tk2dButton>().enabled = false;


                GameObject.Find("sprHotDogBtn").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("sprKetchupBtn").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("sprMustardBtn").GetComponent<tk2dButton>().enabled = false;


                GameObject.Find("sprKetchupBtn").GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                GameObject.Find("sprMustardBtn").GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                GameObject.Find("sprHotDogBtn").GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

            }
            // Level 2 shows its popup text and makes the fries opaque and clickable.
            if (GameManager.Instance.isLevel2)
            {
                GameObject.Find("popUptext").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("popUptext").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("level2text"));

                sprFries.GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                sprFries.GetComponent<BoxCollider>().enabled = true;

            }
            // Level 4 sets the fries to alpha 0.3 and turns their collider on here. The level 4
            // block near the end turns that collider and Drag off again, so the result is a faint,
            // non-clickable fries sprite.
            if (GameManager.Instance.isLevel4)
            {
                GameObject.Find("popUptext").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("popUptext").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("level4text"));
                sprFries.GetComponent<tk2dSprite>().color = new Color(1.0f, 1.0f, 1.0f, 0.3f);
                sprFries.GetComponent<BoxCollider>().enabled = true;

            }
            // Levels 3 to 5 switch off the hot dog, chicken, sauce, cheese and salad buttons
            // again, whatever the station code above did.
            if (GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5)
            {
                GameObject.Find("sprHotDogBtn").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("sprChickenBtn").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("sprKetchupBtn").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("sprMustardBtn").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("sprCheeseBtn").GetComponent<tk2dButton>().enabled = false;
                GameObject.Find("sprSaladBtn").GetComponent<tk2dButton>().enabled = false;
            }
            // Level 5 deactivates fries, popcorn and the fruit bowl, then branches on the saved
            // LEVEL5_LOCKED flag. Its default is false, so a key that was never saved takes the
            // unlocked branch.
            if (GameManager.Instance.isLevel5)
            {
                sprFries.SetActive(false);
                sprPopCorn.SetActive(false);
                sprFruitBowl.SetActive(false);

                
                if (PlayerPrefsX.GetBool("LEVEL5_LOCKED", false))
                {
                    // In the locked branch the lock dialog shows and the level popup hides.
                    // Time.timeScale 0 stops time-scaled updates until other code sets it back.
                    lockDialogBox.SetActive(true);
                    PopDialog.SetActive(false);
                    Time.timeScale = 0.0f;
                    Debug.Log("in lock dialog");
                    // Because PopDialogCrossBtn is the levelPopUp object, this turns off the
                    // popup's own button.
                    PopDialogCrossBtn.GetComponent<tk2dButton>().enabled = false;
                    GameObject.Find("sprHotDogBtn").GetComponent<tk2dButton>().enabled = false;
                    GameObject.Find("sprChickenBtn").GetComponent<tk2dButton>().enabled = false;
                    GameObject.Find("sprKetchupBtn").GetComponent<tk2dButton>().enabled = false;
                    GameObject.Find("sprMustardBtn").GetComponent<tk2dButton>().enabled = false;
                    GameObject.Find("sprCheeseBtn").GetComponent<tk2dButton>().enabled = false;
                    GameObject.Find("sprSaladBtn").GetComponent<tk2dButton>().enabled = false;
                    GameObject.Find("sprJuiceBtn").GetComponent<tk2dButton>().enabled = false;
                    // The bunty button is both disabled and hidden while level 5 is locked.
                    GameObject.Find("buntyButton").GetComponent<tk2dButton>().enabled = false;
                    GameObject.Find("buntyButton").GetComponent<Renderer>().enabled = false;
                    // Both dialogs move to fixed positions over 6.1 seconds, linearly.
                    iTween.MoveTo(PopDialog, iTween.Hash("x", 1.37194, "y", 1.305801, "time", 6.1f, "onComplete", "", "easetype", iTween.EaseType.linear, "onCompleteTarget", gameObject));
                    iTween.MoveTo(dialogForSelectingItems, iTween.Hash("x", 0.4123139, "y", -0.08149719, "time", 6.1f, "onComplete", "", "easetype", iTween.EaseType.linear, "onCompleteTarget", gameObject));
                    // The extra item buttons stay off while locked.
                    ExtraItem1.GetComponent<tk2dButton>().enabled = false;
                    ExtraItem2.GetComponent<tk2dButton>().enabled = false;
                    ExtraItem3.GetComponent<tk2dButton>().enabled = false;
                    ExtraItem4.GetComponent<tk2dButton>().enabled = false;
                }
                else
                {
                    // In the unlocked branch the popup shows with the level 5 text. timeScale is
                    // set to 1, so play runs at normal speed even if an earlier pause left it at
                    // 0.
                    Debug.Log("in lock dialog2");
                    PopDialogCrossBtn.GetComponent<tk2dButton>().enabled = true;
                    PopDialog.SetActive(true);
                    GameObject.Find("popUptext").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("popUptext").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("level5Text"));
                    Time.timeScale = 1.0f;
                    sprFries.SetActive(false);
                    // The lock dialog, deactivated earlier in this method, is also moved to a
                    // fixed position away from the play area.
                    lockDialogBox.transform.position = new Vector2(-100.11451f, -8.050103f);
                    // Only the bunty button's renderer is turned on; its button component is
                    // disabled for every case just after this branch.
                    GameObject.Find("buntyButton").GetComponent<Renderer>().enabled = true;
                    // The extra item buttons are enabled. The items tween to their four slots in
                    // 0.1 seconds, while the popup takes 6.1 seconds.
                    ExtraItem1.GetComponent<tk2dButton>().enabled = true;
                    ExtraItem2.GetComponent<tk2dButton>().enabled = true;
                    ExtraItem3.GetComponent<tk2dButton>().enabled = true;
                    ExtraItem4.GetComponent<tk2dButton>().enabled = true;

                    iTween.MoveTo(PopDialog, iTween.Hash("x", 1.37194, "y", 1.305801, "time", 6.1f, "onComplete", "", "easetype", iTween.EaseType.linear, "onCompleteTarget", gameObject));
                    iTween.MoveTo(dialogForSelectingItems, iTween.Hash("x", 0.4123139, "y", -0.08149719, "time", 0.1f, "onComplete", "", "easetype", iTween.EaseType.linear, "onCompleteTarget", gameObject));
                    iTween.MoveTo(ExtraItem1, iTween.Hash("x", -1.186246, "y", 0.4676104, "time", 0.1f, "onComplete", "", "easetype", iTween.EaseType.linear, "onCompleteTarget", gameObject));
                    iTween.MoveTo(ExtraItem2, iTween.Hash("x", 1.215351, "y", 0.538002, "time", 0.1f, "onComplete", "", "easetype", iTween.EaseType.linear, "onCompleteTarget", gameObject));
                    iTween.MoveTo(ExtraItem3, iTween.Hash("x",-1.120667, "y", -1.39255, "time", 0.1f, "onComplete", "", "easetype", iTween.EaseType.linear, "onCompleteTarget", gameObject));
                    iTween.MoveTo(ExtraItem4, iTween.Hash("x", 1.521705, "y", -1.720578, "time", 0.1f, "onComplete", "", "easetype", iTween.EaseType.linear, "onCompleteTarget", gameObject));
                }

            }
            else
            {
                // Outside level 5, the bunty button's renderer is hidden.
                GameObject.Find("buntyButton").GetComponent<Renderer>().enabled = false;
            }
            // Whatever the level or lock state, the bunty button component ends disabled. Only its
            // renderer differs between the branches above.
            GameObject.Find("buntyButton").GetComponent<tk2dButton>().enabled = false;
            // Levels 3 and 4 make the fries non-clickable and non-draggable, and move customer
            // one's burger tick to a per-level local position.
            if (GameManager.Instance.isLevel3)
            {
                sprFries.GetComponent<BoxCollider>().enabled = false;
                sprFries.GetComponent<Drag>().enabled = false;
                sprCustomerOneBurgerTick.transform.localPosition = new Vector2(0.9399028f, 2.060448f);
            }
            if (GameManager.Instance.isLevel4)
            {
                sprFries.GetComponent<BoxCollider>().enabled = false;
                sprFries.GetComponent<Drag>().enabled = false;
                sprCustomerOneBurgerTick.transform.localPosition = new Vector2(0.6293397f, 1.898697f);
            }
            // Level 5 only logs here; its set-up is done in the branches above.
            if (GameManager.Instance.isLevel5)
            {
                Debug.Log("level 5....");

            }

            // The cooked pattie and hot dog pattie lose their scaling effects as the last scene
            // change.
            Destroy(sprPattieAnim.GetComponent<scalingEffect>());
            Destroy(sprhotDogBurgerPattie.GetComponent<scalingEffect>());
       
        // REMOVEAD_LOCKED returns true when it was never saved. So an ad is requested through the
        // ConsoliAds singleton unless a saved false says otherwise.
        if (PlayerPrefsX.GetBool("REMOVEAD_LOCKED", true))
        {
            ConsoliAds.Instance.ShowAd(2);
        }
    }
}
