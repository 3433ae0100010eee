/*
 * Holds the state of a Unity MonoBehaviour and declares only fields: references to scene
 * GameObjects, 2D Toolkit sprite animators, boolean flags, integer counters and two strings. Many
 * groups come in parallel sets of thirteen, one entry per customer from One to Thirteen. These
 * sets cover bubbles, life bar objects, life bar animators, coin objects, order counts, fulfilment
 * flags and completion flags. Only three fields are public, so only those are serialized by Unity
 * and can be set in the Inspector. Every private reference field starts null, and unset bool, int
 * and string fields take the C# defaults of false, 0 and null.
 */
using UnityEngine;

public partial class GamePlayKitchen : MonoBehaviour {

	/// <summary>
	/// Public, so Unity serializes it and it can be linked to a scene object in the Inspector
	/// instead of being assigned in code.
	/// </summary>
	public GameObject congoDialog;

	/// <summary>
	/// Private GameObject fields are not serialized by Unity, so each reference from here down is
	/// null when the component is created and has to be assigned before it is read.
	/// </summary>
	private GameObject spinGlow;
	private GameObject spinCircle;
	private bool isSpinBtnPressed;
	private GameObject spinGame;
	private GameObject totalCoins;
	/// <summary>
	/// These two oil flags are separate fields from isOilSelected and ishotDogOilSelected further
	/// down, so setting one pair leaves the other pair unchanged.
	/// </summary>
	private bool isPattieOilSelected;
	private bool isPattieHotDogOilSelected;
	private GameObject PopDialog;
	private GameObject PopDialogCrossBtn;
	private GameObject oilBubblesParticleSytem;
	private GameObject oilBubblesParticleSytem2;
	private GameObject sprOil;
	private GameObject sprIndicator;
	private GameObject sprCokeLock;
	private GameObject sprStrawberryLock;
    /// <summary>
    /// A field with no access modifier is private by default in a C# class, and so is every other
    /// unmarked field here. The explicit = 0 gives the value an int field would get anyway.
    /// </summary>
    int CustomersCounter =0;
	int customerLeft =0;
	private GameObject level5ExtraItem1;
	private GameObject level5ExtraItemCh4;
	private GameObject level5ExtraItemCh13;
	private GameObject VegatableBowl;
	private GameObject dialogForSelectingItems;
	private GameObject ExtraItem1;
	private GameObject ExtraItem2;
	private GameObject ExtraItem3;
	private GameObject ExtraItem4;
	private GameObject sprNextLevelBtn;
	/// <summary>
	/// Topping, numbered item and pattie button flags all start false.
	/// </summary>
	private bool isketchup;
	private bool isMasturd;
	private bool isitem1;
	private bool isitem2;
	private bool isitem3;
	private bool isitem4;
	private bool isPattieBtn;
	private bool ishotDogPattieBtn;
	/// <summary>
	/// Extra-item flags exist only for customers one, two, five and nine.
	/// </summary>
	private bool isCustomerOneWithExtraItem;
	private bool isCustomerTwoWithExtraItem;
	private bool isCustomerFiveWithExtraItem;
	private bool isCustomerNineWithExtraItem;
	private int totalCustomerCounter =0;
	private GameObject sprCustomer;
	private GameObject sprButtons;
	private GameObject sprketchup;
	private GameObject sprMasturd;
	/// <summary>
	/// Three star objects paired with three black star objects, the same count as the isStar1 to
	/// isStar3 flags below.
	/// </summary>
	private GameObject sprStar1;
	private GameObject sprStar2;
	private GameObject sprStar3;
	private GameObject sprBlackStar1;
	private GameObject sprBlackStar2;
	private GameObject sprBlackStar3;
	/// <summary>
	/// Starts at 0.0f, which is also the C# default for a float.
	/// </summary>
	private float scaleXAxis = 0;
	/// <summary>
	/// Level item sets grow by two per level: five here, then seven, nine, eleven and thirteen for
	/// levels two to five. Level five's thirteen equals the number of customers, bubbles and life
	/// bars declared below.
	/// </summary>
	private GameObject levelItem1;
	private GameObject levelItem2;
	private GameObject levelItem3;
	private GameObject levelItem4;
	private GameObject levelItem5;

	private GameObject level2Item1;
	private GameObject level2Item2;
	private GameObject level2Item3;
	private GameObject level2Item4;
	private GameObject level2Item5;
	private GameObject level2Item6;
	private GameObject level2Item7;

	private GameObject level3Item1;
	private GameObject level3Item2;
	private GameObject level3Item3;
	private GameObject level3Item4;
	private GameObject level3Item5;
	private GameObject level3Item6;
	private GameObject level3Item7;
	private GameObject level3Item8;
	private GameObject level3Item9;
	
	private GameObject level4Item1;
	private GameObject level4Item2;
	private GameObject level4Item3;
	private GameObject level4Item4;
	private GameObject level4Item5;
	private GameObject level4Item6;
	private GameObject level4Item7;
	private GameObject level4Item8;
	private GameObject level4Item9;
	private GameObject level4Item10;
	private GameObject level4Item11;
	
	private GameObject level5Item1;
	private GameObject level5Item2;
	private GameObject level5Item3;
	private GameObject level5Item4;
	private GameObject level5Item5;
	private GameObject level5Item6;
	private GameObject level5Item7;
	private GameObject level5Item8;
	private GameObject level5Item9;
	private GameObject level5Item10;
	private GameObject level5Item11;
	private GameObject level5Item12;
	private GameObject level5Item13;
	/// <summary>
	/// A distinct reference from level5ExtraItem1, level5ExtraItemCh4 and level5ExtraItemCh13 near
	/// the top of the class.
	/// </summary>
	private GameObject level5ExtraItem;

	/// <summary>
	/// Declared as int, so it holds a number rather than a true or false value; it starts at 0.
	/// </summary>
	int islevel = 0;

	/// <summary>
	/// Thirteen bubble references, Bubble1 to Bubble13.
	/// </summary>
	private GameObject Bubble1;
	private GameObject Bubble2;
	private GameObject Bubble3;
	private GameObject Bubble4;
	private GameObject Bubble5;
	private GameObject Bubble6;
	private GameObject Bubble7;
	private GameObject Bubble8;
	private GameObject Bubble9;
	private GameObject Bubble10;
	private GameObject Bubble11;
	private GameObject Bubble12;
	private GameObject Bubble13;
	/// <summary>
	/// These life bar objects are numbered by digit (sprCh1 to sprCh13), while the matching
	/// animators below use number words. For example, sprCh4LifeBar has the same index as
	/// customerFourLifeBarAnim.
	/// </summary>
	private GameObject sprCh1LifeBar;
	private GameObject sprCh2LifeBar;
	private GameObject sprCh3LifeBar;
	private GameObject sprCh4LifeBar;
	private GameObject sprCh5LifeBar;
	private GameObject sprCh6LifeBar;
	private GameObject sprCh7LifeBar;
	private GameObject sprCh8LifeBar;
	private GameObject sprCh9LifeBar;
	private GameObject sprCh10LifeBar;
	private GameObject sprCh11LifeBar;
	private GameObject sprCh12LifeBar;
	private GameObject sprCh13LifeBar;

	private GameObject sprBurgerSalad;
	/// <summary>
	/// tk2dSpriteAnimator is the 2D Toolkit sprite animation component; these references also start
	/// null.
	/// </summary>
	private tk2dSpriteAnimator pattieAni;
	private tk2dSpriteAnimator smokeAnim;
	private tk2dSpriteAnimator hotDogsmokeAnim;
	private tk2dSpriteAnimator juiceAnim;
	/// <summary>
	/// One life bar animator per customer, thirteen in all. Each is a separate field from the life
	/// bar GameObject with the same index.
	/// </summary>
	private tk2dSpriteAnimator customerOneLifeBarAnim;
	private tk2dSpriteAnimator customerTwoLifeBarAnim;
	private tk2dSpriteAnimator customerThreeLifeBarAnim;
	private tk2dSpriteAnimator customerFourLifeBarAnim;
	private tk2dSpriteAnimator customerFiveLifeBarAnim;
	private tk2dSpriteAnimator customerSixLifeBarAnim;
	private tk2dSpriteAnimator customerSevenLifeBarAnim;
	private tk2dSpriteAnimator customerEightLifeBarAnim;
	private tk2dSpriteAnimator customerNineLifeBarAnim;
	private tk2dSpriteAnimator customerTenLifeBarAnim;
	private tk2dSpriteAnimator customerElevenLifeBarAnim;
	private tk2dSpriteAnimator customerTwelveLifeBarAnim;
	private tk2dSpriteAnimator customerThirteenLifeBarAnim;

	private GameObject sprSmoke;
	private GameObject sprFire;
	private GameObject sprBurgerLowerr;
	private GameObject sprPattieAnim;
	private GameObject sprDustbin;
	private GameObject sparklesParticle;

	/// <summary>
	/// Hot dog counterparts of the burger fields above. sprBurgerLowerr, sprPattieAnim, sprFire and
	/// sprSmoke each have a HotDog twin here, and pattieAni pairs with sprHotDogpattieAni.
	/// </summary>
	private GameObject sprHotDogBurgerLowerr;
	private GameObject sprHotDogPattieAnim;
	private GameObject sprFireHotDog;
	private GameObject sprSmokeHotDog;
	private tk2dSpriteAnimator sprHotDogpattieAni;
	/// <summary>
	/// Cooking flags are split the same way, and only the hot dog side has a started flag. All of
	/// them start false, so neither pattie reads as cooked or burned until one is set.
	/// </summary>
	private bool isPattieBurned;
	private bool isPattieCooked;
	private bool ishotDogPattieAnimStarted;
	private bool ishotDogPattieBurned;
	private bool ishotDogPattieCooked;
	private GameObject sprBurgerUpper;
	private GameObject sprHotDogBurgerUpper;
	private GameObject sprBurgerPattie;
	private GameObject sprhotDogBurgerPattie;
	private GameObject sprJuiceCup;
	private GameObject sprFruitBowl;
	private GameObject sprFries;
	private GameObject sprPopCorn;
	private GameObject sprJuice;
	private GameObject sparkCoinParticle;
	/// <summary>
	/// Where a customer has two ticks for one kind of item, such as Burger1Tick and Burger2Tick,
	/// they match numbered order flags like isCustomerTwoBurgerOrder1 and
	/// isCustomerTwoBurgerOrder2.
	/// </summary>
	private GameObject sprCustomerOneBurgerTick;
	private GameObject sprCustomerOneJuiceTick;
	private GameObject sprCustomerTwoBurger1Tick;
	private GameObject sprCustomerTwoBurger2Tick;
	private GameObject sprCustomerTwoJuiceTick;
	private GameObject sprCustomerThreeJuice1Tick;
	private GameObject sprCustomerThreeJuice2Tick;
	private GameObject sprCustomerThreeBurgerTick;
	private GameObject sprCustomerFourBurgerTick;
	private GameObject sprCustomerFourJuiceTick;
	private GameObject sprCustomerFiveBurger1Tick;
	private GameObject sprCustomerFiveBurger2Tick;
	private GameObject sprCustomerFiveJuiceTick;
	private GameObject sprCustomerSixFries1Tick;
	private GameObject sprCustomerSixFries2Tick;
	private GameObject sprCustomerSevenBurgerTick;
	private GameObject sprCustomerSevenFriesTick;
	private GameObject sprCustomerSeveneJuiceTick;
	private GameObject sprCustomerEightBurger1Tick;
	private GameObject sprCustomerEightBurger2Tick;
	private GameObject sprCustomerEightJuiceTick;
	private GameObject sprCustomerNineBurger1Tick;
	private GameObject sprCustomerNineBurger2Tick;
	private GameObject sprCustomerNineJuiceTick;
	private GameObject sprCustomerTenFruitTick;
	private GameObject sprCustomerTenJuiceTick;
	private GameObject sprCustomerElevenBurgerTick;
	private GameObject sprCustomerElevenJuiceTick;
	private GameObject sprCustomerElevenFruitTick;
	private GameObject sprCustomerThirteenFruitTick;
	private GameObject sprCustomerThirteenJuiceTick;
	private GameObject sprCustomerTwelveBurgerTick;
	private GameObject sprCustomerTwelveJuiceTick;
	private GameObject sprCustomerTwelveFruitTick;
	/// <summary>
	/// Explicitly false, the same value these fields would have without an initializer.
	/// </summary>
	private bool isStar1 = false;
	private bool isStar2 = false;
	private bool isStar3 = false;
	/// <summary>
	/// Thirteen coin objects, one per customer from One to Thirteen.
	/// </summary>
	private GameObject sprCustomerOneCoins;
	private GameObject sprCustomerTwoCoins;
	private GameObject sprCustomerThreeCoins;
	private GameObject sprCustomerFourCoins;
	private GameObject sprCustomerFiveCoins;
	private GameObject sprCustomerSixCoins;
	private GameObject sprCustomerSevenCoins;
	private GameObject sprCustomerEightCoins;
	private GameObject sprCustomerNineCoins;
	private GameObject sprCustomerTenCoins;
	private GameObject sprCustomerElevenCoins;
	private GameObject sprCustomerTwelveCoins;
	private GameObject sprCustomerThirteenCoins;
	private GameObject sprLifeBar;
	/// <summary>
	/// Thirteen customer objects, covering the same index range as the coins, life bars and order
	/// counts.
	/// </summary>
	private GameObject sprCustomerOne;
	private GameObject sprCustomerTwo;
	private GameObject sprCustomerThree;
	private GameObject sprCustomerFour;
	private GameObject sprCustomerFive;
	private GameObject sprCustomerSix;
	private GameObject sprCustomerSeven;
	private GameObject sprCustomerEight;
	private GameObject sprCustomerNine;
	private GameObject sprCustomerTen;
	private GameObject sprCustomerEleven;
	private GameObject sprCustomerTwelve;
	private GameObject sprCustomerThirteen;
	private GameObject sprCh1Lip;
	private GameObject sprOilhotDog;
	//For CustomerOne
	private bool isCustomerOneOrderFullFilled;
	/// <summary>
	/// Customer one has ten order flags, more than any other customer: burger, juice, fries with
	/// two numbered variants, fruit, hot dog, and popcorn with two numbered variants.
	/// </summary>
	private bool isCustomerOneBurgerOrder;
	private bool isCustomerOneJuiceOrder;
	private bool isCustomerOneFriesOrder;
	private bool isCustomerOneFriesOrder1;
	private bool isCustomerOneFriesOrder2;
	private bool isCustomerOneFruitOrder;
	private bool isCustomerOneHotDogOrder;
	private bool isCustomerOnePopCornOrder;
	private bool isCustomerOnePopCornOrder1;
	private bool isCustomerOnePopCornOrder2;

	//For customerTwo
	private bool isCustomerTwoOrderFullFilled;
	private bool isCustomerTwoBurgerOrder1;
	private bool isCustomerTwoBurgerOrder2;
	private bool isCustomerTwoFruitOrder;
	private bool isCustomeTwoHotDogOrder;
	private bool isCustomerTwoJuiceOrder;
	private bool isCustomerTwoFriesOrder;
	//For customerThree
	private bool isCustomerThreeBurgerOrder1;
	private bool isCustomerThreeBurgerOrder2;
	private bool isCustomerThreeOrderFullFilled;
	private bool isCustomerThreeBurgerOrder;
	private bool isCustomerThreeJuiceOrder1;
	private bool isCustomerThreeJuiceOrder2;
	private bool isCustomerThreeJuiceOrder;
	private bool isCustomerThreeFriesOrder;
	private bool isCustomerThreeFruitOrder;
	private bool isCustomerThreeHotDogOrder;

	//For customerFour
	private bool isCustomerFourOrderFullFilled;
	private bool isCustomerFourBurgerOrder;
	private bool isCustomerFourJuiceOrder;
	private bool isCustomerFourFriesOrder;
	private bool isCustomerFourFriesOrder1;
	private bool isCustomerFourFriesOrder2;
	private bool isCustomerFourPopCornOrder;
	private bool isCustomerFourPopCornOrder1;
	private bool isCustomerFourFruitOrder;
	private bool isCustomerFourHotDogOrder;

	/// <summary>
	/// Thirteen completion flags, one per customer, all false at start.
	/// </summary>
	private bool isCustomerOnelifeBarCompleted;
	private bool isCustomerTwolifeBarCompleted;
	private bool isCustomerThreelifeBarCompleted;
	private bool isCustomerFourlifeBarCompleted;
	private bool isCustomerFivelifeBarCompleted;
	private bool isCustomerSixlifeBarCompleted;
	private bool isCustomerSevenlifeBarCompleted;
	private bool isCustomerEightlifeBarCompleted;
	private bool isCustomerNinelifeBarCompleted;
	private bool isCustomerTenlifeBarCompleted;
	private bool isCustomerElevenlifeBarCompleted;
	private bool isCustomerTwelvelifeBarCompleted;
	private bool isCustomerThirteenlifeBarCompleted;
	//For customerFive
	private bool isCustomerFiveOrderFullFilled;
	private bool isCustomerFiveBurgerOrder1;
	private bool isCustomerFiveBurgerOrder2;
	private bool isCustomerFiveJuiceOrder;
	private bool isCustomerFiveFriesOrder;
	private bool isCustomerFiveFruitOrder;
	private bool isCustomerFiveHotDogOrder;

	//For customerSix
	private bool isCustomerSixOrderFullFilled;
	/// <summary>
	/// Customer six has PopCorn1 but no PopCorn2, like customer four; only customer one has both
	/// numbered popcorn flags.
	/// </summary>
	private bool isCustomerSixFriesOrder;
	private bool isCustomerSixFriesOrder1;
	private bool isCustomerSixFriesOrder2;
	private bool isCustomerSixPopCornOrder;
	private bool isCustomerSixPopCornOrder1;
	private bool isCustomerSixBurgerOrder;
	private bool isCustomerSixJuiceOrder;
	private bool isCustomerSixFruitOrder;

	//customerSeven
	private bool isCustomerSevenOrderFullFilled;
	private bool isCustomerSevenBurgerOrder;
	private bool isCustomerSevenJuiceOrder;
	private bool isCustomerSevenFriesOrder;
	private bool isCustomerSevenBurgerOrder1;
	private bool isCustomerSevenFruitOrder;

	//CustomerEight
	private bool isCustomerEightOrderFullFilled;
	private bool isCustomerEightBurgerOrder1;
	private bool isCustomerEightBurgerOrder2;
	private bool isCustomerEightJuiceOrder;
	private bool isCustomerEightFruitOrder;
	private bool isCustomerEightHotDogOrder;

	//CustomerNine
	private bool isCustomerNineOrderFullFilled;
	private bool isCustomerNineBurgerOrder1;
	private bool isCustomerNineBurgerOrder2;
	private bool isCustomerNineJuiceOrder;
	private bool isCustomerNineFruitOrder;
	private bool isCustomerNineHotDogOrder;

	//CustomerTen
	private bool isCustomerTenOrderFullFilled;
	/// <summary>
	/// Customer ten has only fruit and juice order flags, and so does customer thirteen.
	/// </summary>
	private bool isCustomerTenFruitOrder;
	private bool isCustomerTenJuiceOrder;

	//customerEleven
	private bool isCustomerElevenOrderFullFilled;
	private bool isCustomerElevenFruitOrder;
	private bool isCustomerElevenJuiceOrder;
	private bool isCustomerElevenBurgerOrder;

	//customerTwelve
	private bool isCustomerTwelveOrderFullFilled;
	private bool isCustomerTwelveFruitOrder;
	private bool isCustomerTwelveJuiceOrder;
	private bool isCustomerTwelveBurgerOrder;

	//customerThirteen
	private bool isCustomerThirteenOrderFullFilled;
	private bool isCustomerThirteenFruitOrder;
	private bool isCustomerThirteenJuiceOrder;
	/// <summary>
	/// One flag for a group of three customers, and four flags for pairs of two, three of which
	/// carry level three, four or five in their names.
	/// </summary>
	private bool pairOfThreeCustomers;
	private bool pairOfTwoCustomers;
	private bool pairOfTwoCustomersLevel3;
	private bool pairOfTwoCustomersLevel4;
	private bool pairOfTwoCustomersLevel5;
	/// <summary>
	/// Separate fields from isPattieOilSelected and isPattieHotDogOilSelected near the top.
	/// </summary>
	private bool isOilSelected;
	private bool ishotDogOilSelected;

	/// <summary>
	/// One order count per customer, thirteen ints that each start at 0.
	/// </summary>
	int customerOneOrderCount;
	int customerTwoOrderCount;
	int customerThreeOrderCount;
	int customerFourOrderCount;
	int customerFiveOrderCount;
	int customerSixOrderCount;
	int customerSevenOrderCount;
	int customerEightOrderCount;
	int customerNineOrderCount;
	int customerTenOrderCount;
	int customerElevenOrderCount;
	int customerTwelveOrderCount;
	int customerThirteenOrderCount;
	/// <summary>
	/// customerCounter differs from CustomersCounter only by case and an s. C# treats them as two
	/// fields that can hold different values, and totalCustomerCounter and customerLeft are further
	/// separate counters.
	/// </summary>
	int customerCounter = 0;
	/// <summary>
	/// Strings with no initializer start null, not empty, so reading one before it is assigned
	/// gives null.
	/// </summary>
	string strScore;
	string strCustomerScore;
	/// <summary>
	/// Four spin item objects numbered 1 to 4, in addition to the spin glow, circle and game
	/// objects at the top.
	/// </summary>
	private GameObject sprSpinItemsAfter1;
	private GameObject sprSpinItemsAfter2;
	private GameObject sprSpinItemsAfter3;
	private GameObject sprSpinItemsAfter4;
	private GameObject sprCheese;
	private GameObject lockDialogBox;
	private GameObject sprCustomerOneLip;
	/// <summary>
	/// Public like congoDialog; together with it, these are the only public fields, so only three
	/// fields here can be set in the Inspector.
	/// </summary>
	public GameObject showAd;
	public GameObject showAdPop;
	/// <summary>
	/// The only bool field that starts true; every other bool here starts false.
	/// </summary>
	bool isFoundItem = true;
}
