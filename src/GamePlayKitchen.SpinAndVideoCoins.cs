/*
 * Runs the spin-wheel bonus, the coins-for-video offer and the end-of-level flow of the kitchen
 * game. It shares state through the GameManager.Instance level flags, CoinsScore and sound flags,
 * and through this class's isSpinBtnPressed and isFoundItem. afterGameOver closes a level: it
 * disables the food inputs, resets the customer counters and shows the next-level or home
 * controls. For the first four levels it also brings up the spin wheel and freezes time. SpinBtn
 * then switches between spinning and stopping the wheel; a stop with isFoundItem set tests the pin
 * against the next level's item and unlocks it on a hit. getCoinsAndWatchVideoFunc opens the ad
 * offer at a per-level coin threshold, afterVideoadFunc pays out 50 coins, and levelChecks
 * advances the cumulative level flags one step.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;


using System.Runtime.CompilerServices;
using System.Xml.Serialization;

using tk2dRuntime.TileMap;
public partial class GamePlayKitchen : MonoBehaviour
{
    /// <summary>
    /// Toggle driven by isSpinBtnPressed: one press spins the wheel and the next press stops it.
    /// Each press swaps the play and stop buttons by enabling one tk2dButton and making the other's
    /// sprite fully transparent.
    /// </summary>
    void SpinBtn()
    {
        if (isSpinBtnPressed == false)
        {
            // Time may still be frozen by afterGameOver or by an earlier stop, so it is restored
            // before the looping rotation starts. The rotation repeats -360 degrees per loop until
            // time is frozen or iTween.Stop is called.
            Time.timeScale = 1f;
            iTween.RotateBy(spinCircle, iTween.Hash("z", -360f, "speed", 20f, "loopType", iTween.LoopType.loop));
            GameObject.Find("SpinPlayBtn").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("SpinStopBtn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("SpinPlayBtn").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            GameObject.Find("SpinStopBtn").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            isSpinBtnPressed = true;
        }
        else
        {
            // Freezing time halts the looping rotation where it stands, so the pin test below
            // reads the wheel at its current angle.
            Time.timeScale = 0f;
            GameObject.Find("SpinStopBtn").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("SpinPlayBtn").GetComponent<tk2dButton>().enabled = true;
            isSpinBtnPressed = false;
            GameObject.Find("SpinPlayBtn").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
            GameObject.Find("SpinStopBtn").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            // Without isFoundItem, a stop only pauses the wheel, and the next press spins it again
            // from there.
            if (isFoundItem)
            {
                // The level tests are separate ifs, not else-if, so when several level flags are
                // true, as levelChecks leaves them, each matching item is tested against the pin
                // in turn. Each flag points at the following level's item; for example, isLevel1
                // checks level2ItemEnable.
                if (GameManager.Instance.isLevel1)
                {
                    Debug.Log("inside level 1 checking");
                    // Bounds.Intersects compares axis-aligned world boxes, so a hit means the
                    // pin's box overlaps the item's box at the frozen angle, not that the shapes
                    // touch exactly.
                    if (GameObject.Find("SpinStopperPin").GetComponent<Collider>().bounds.Intersects(GameObject.Find("level2ItemEnable").GetComponent<Collider>().bounds))
                    {
                        Debug.Log("inside collider level 1 checking");
                        // On a hit the item becomes pressable, time resumes and isFoundItem is
                        // cleared. Both spin buttons are disabled and hidden so the wheel cannot
                        // be restarted.
                        GameObject.Find("level2ItemEnable").GetComponent<tk2dButton>().enabled = true;
                        Time.timeScale = 1f;
                        isFoundItem = false;
                        spinGlow.SetActive(true);
                        GameObject.Find("SpinStopBtn").GetComponent<tk2dButton>().enabled = false;
                        GameObject.Find("SpinPlayBtn").GetComponent<tk2dButton>().enabled = false;
                        GameObject.Find("SpinPlayBtn").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                        GameObject.Find("SpinStopBtn").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                        // The rotation was started with a loop type, so it has to be stopped
                        // explicitly once time runs again.
                        iTween.Stop(spinCircle);
                        // The won item moves to a fixed local position and is drawn at
                        // sortingOrder 27, in front of renderers with a lower order in the same
                        // sorting layer.
                        GameObject.Find("level2ItemEnable").transform.localPosition = new Vector2(-0.07072029f, 0.0009905733f);
                        GameObject.Find("level2ItemEnable").transform.GetComponent<Renderer>().sortingOrder = 27;
                    }
                }
                // Same steps as the level 1 case, applied to level3ItemEnable.
                if (GameManager.Instance.isLevel2)
                {
                    if (GameObject.Find("SpinStopperPin").GetComponent<Collider>().bounds.Intersects(GameObject.Find("level3ItemEnable").GetComponent<Collider>().bounds))
                    {
                        GameObject.Find("level3ItemEnable").GetComponent<tk2dButton>().enabled = true;
                        Time.timeScale = 1f;
                        isFoundItem = false;
                        spinGlow.SetActive(true);
                        GameObject.Find("SpinStopBtn").GetComponent<tk2dButton>().enabled = false;
                        GameObject.Find("SpinPlayBtn").GetComponent<tk2dButton>().enabled = false;
                        GameObject.Find("SpinPlayBtn").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                        GameObject.Find("SpinStopBtn").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                        iTween.Stop(spinCircle);
                        GameObject.Find("level3ItemEnable").transform.localPosition = new Vector2(-0.07072029f, 0.0009905733f);
                        GameObject.Find("level3ItemEnable").transform.GetComponent<Renderer>().sortingOrder = 27;
                    }
                }
                // Same steps, applied to level4ItemEnable.
                if (GameManager.Instance.isLevel3)
                {
                    if (GameObject.Find("SpinStopperPin").GetComponent<Collider>().bounds.Intersects(GameObject.Find("level4ItemEnable").GetComponent<Collider>().bounds))
                    {
                        GameObject.Find("level4ItemEnable").GetComponent<tk2dButton>().enabled = true;
                        Time.timeScale = 1f;
                        isFoundItem = false;
                        spinGlow.SetActive(true);
                        GameObject.Find("SpinStopBtn").GetComponent<tk2dButton>().enabled = false;
                        GameObject.Find("SpinPlayBtn").GetComponent<tk2dButton>().enabled = false;
                        GameObject.Find("SpinPlayBtn").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                        GameObject.Find("SpinStopBtn").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                        iTween.Stop(spinCircle);
                        GameObject.Find("level4ItemEnable").transform.localPosition = new Vector2(-0.07072029f, 0.0009905733f);
                        GameObject.Find("level4ItemEnable").transform.GetComponent<Renderer>().sortingOrder = 27;
                    }
                }
                // Same steps, applied to level5ItemEnable.
                if (GameManager.Instance.isLevel4)
                {
                    if (GameObject.Find("SpinStopperPin").GetComponent<Collider>().bounds.Intersects(GameObject.Find("level5ItemEnable").GetComponent<Collider>().bounds))
                    {
                        GameObject.Find("level5ItemEnable").GetComponent<tk2dButton>().enabled = true;
                        Time.timeScale = 1f;
                        isFoundItem = false;
                        spinGlow.SetActive(true);
                        GameObject.Find("SpinStopBtn").GetComponent<tk2dButton>().enabled = false;
                        GameObject.Find("SpinPlayBtn").GetComponent<tk2dButton>().enabled = false;
                        GameObject.Find("SpinPlayBtn").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                        GameObject.Find("SpinStopBtn").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                        iTween.Stop(spinCircle);
                        GameObject.Find("level5ItemEnable").transform.localPosition = new Vector2(-0.07072029f, 0.0009905733f);
                        GameObject.Find("level5ItemEnable").transform.GetComponent<Renderer>().sortingOrder = 27;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Opens the coins-for-video offer: when CoinsScore has reached the current level's threshold,
    /// showAd and showAdPop are shown and isAdStart is raised. Below the threshold nothing changes,
    /// and no coins are taken here.
    /// </summary>
    void getCoinsAndWatchVideoFunc()
    {
        // Branch order matters here: the first true level flag picks the coin threshold. The
        // thresholds are 60, 140, 210, 280 and 350 coins.
        if (GameManager.Instance.isLevel1)
        {
            // Example: at level 1 a score of 60 opens the offer, while 59 leaves it closed.
            if (GameManager.Instance.CoinsScore >= 60)
            {
                showAd.SetActive(true);
                showAdPop.SetActive(true);
                GameManager.Instance.isAdStart = true;
            }
        }
        else if (GameManager.Instance.isLevel2)
        {
            if (GameManager.Instance.CoinsScore >= 140)
            {
                showAd.SetActive(true);
                showAdPop.SetActive(true);
                GameManager.Instance.isAdStart = true;
            }
        }
        else if (GameManager.Instance.isLevel3)
        {
            if (GameManager.Instance.CoinsScore >= 210)
            {
                showAd.SetActive(true);
                showAdPop.SetActive(true);
                GameManager.Instance.isAdStart = true;
            }
        }
        else if (GameManager.Instance.isLevel4)
        {
            if (GameManager.Instance.CoinsScore >= 280)
            {
                showAd.SetActive(true);
                showAdPop.SetActive(true);
                GameManager.Instance.isAdStart = true;
            }
        }
        else if (GameManager.Instance.isLevel5)
        {
            if (GameManager.Instance.CoinsScore >= 350)
            {
                showAd.SetActive(true);
                showAdPop.SetActive(true);
                GameManager.Instance.isAdStart = true;
            }
        }
    }
    void watchVideoAdFunc()
    {
    }
    /// <summary>
    /// Reward step after a watched video: plays the coin sound, adds 50 coins and refreshes the
    /// totalCoins label through strScore. It then shows congoDialog, which showCongoDilaog hides
    /// later.
    /// </summary>
    public void afterVideoadFunc()
    {
        GameObject.Find("coinsAdd").GetComponent<AudioSource>().Play();
        // Example: a score of 120 becomes 170.
        GameManager.Instance.CoinsScore += 50;
        // Concatenating with an empty string turns the score into the text shown on the label.
        strScore = string.Empty + GameManager.Instance.CoinsScore;
        totalCoins.GetComponent<tk2dTextMesh>().text = strScore;
        congoDialog.SetActive(true);
        StartCoroutine(showCongoDilaog());

    }
    /// <summary>
    /// Hides the dialog after 2.5 seconds. WaitForSeconds counts scaled time, so while
    /// Time.timeScale is 0 the dialog stays up.
    /// </summary>
    IEnumerator showCongoDilaog()
    {
        yield return new WaitForSeconds(2.5f);
        congoDialog.SetActive(false);
    }
    /// <summary>
    /// End-of-level handler that tears down the level-complete screen and the food inputs, resets
    /// counters and sound flags, and chooses the follow-up controls for the current level.
    /// </summary>
    public void afterGameOver()
    {
        congoDialog.SetActive(false);
        // Cancels every coroutine on this component, including a pending showCongoDilaog, so that
        // coroutine cannot hide the dialog after this point.
        StopAllCoroutines();
        // The level-complete panel's sprites are made transparent and its buttons disabled, so
        // only the controls chosen further down become visible again.
        GameObject.Find("GameLevelComplete").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("NextLevelBtn").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("gameLevelTitle").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("replayBtn2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("gotoHomeBtn").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
        GameObject.Find("gotoHomeBtn").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("replayBtn2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("NextLevelBtn").GetComponent<tk2dButton>().enabled = false;

        Debug.Log("level selected1" + GameManager.Instance.isLevel1);
        Debug.Log("level selected2" + GameManager.Instance.isLevel2);
        Debug.Log("level selected3" + GameManager.Instance.isLevel3);
        Debug.Log("level selected4" + GameManager.Instance.isLevel4);
        Debug.Log("level selected5" + GameManager.Instance.isLevel5);
        // All five sound flags are cleared here and rebuilt by the branch chain further down.
        GameManager.Instance.soundVlue1 = false;
        GameManager.Instance.soundVlue2 = false;
        GameManager.Instance.soundVlue3 = false;
        GameManager.Instance.soundVlue4 = false;
        GameManager.Instance.soundVlue5 = false;


        // Food colliders and ingredient buttons are switched off so the finished level accepts no
        // more input.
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

        GameObject.Find("fryingcomplete").GetComponent<AudioSource>().Stop();
        // Customer progress restarts: the counter goes back to 1, and each customer's order count
        // is set back to 0 below.
        customerCounter = 1;
        GameObject.Find("completion_sound").GetComponent<AudioSource>().Play();
        Debug.Log("level 1 has been completed");
        // Levels 1 to 4 get the next-level button, while level 5 hides it and shows the home
        // button instead. The level 5 test runs second, so it decides the outcome when earlier
        // flags are also true.
        if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2 || GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4)
        {
            sprNextLevelBtn.SetActive(true);
        }
        if (GameManager.Instance.isLevel5)
        {
            sprNextLevelBtn.SetActive(false);
            GameObject.Find("gotoHomeBtn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("gotoHomeBtn").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
        }
        customerOneOrderCount = 0;
        customerTwoOrderCount = 0;
        customerThreeOrderCount = 0;
        customerFourOrderCount = 0;
        customerFiveOrderCount = 0;
        // Time and audio are unpaused here; for levels 1 to 4, time is frozen again at the end
        // once the spin wheel is in place.
        Time.timeScale = 1f;
        AudioListener.pause = false;
        // With all five flags cleared above, this first branch is the one taken, leaving
        // soundVlue1 true and the other four false.
        if (GameManager.Instance.soundVlue1 == false)
        {
            GameManager.Instance.soundVlue1 = true;
            GameManager.Instance.soundVlue2 = false;
            GameManager.Instance.soundVlue1 = true;
            GameManager.Instance.soundVlue1 = true;
            GameManager.Instance.soundVlue1 = true;
        }
        else if (GameManager.Instance.soundVlue2 == false)
        {
            GameManager.Instance.soundVlue1 = true;
            GameManager.Instance.soundVlue2 = true;
            GameManager.Instance.soundVlue3 = false;
            GameManager.Instance.soundVlue4 = true;
            GameManager.Instance.soundVlue5 = true;
        }
        else if (GameManager.Instance.soundVlue3 == false)
        {
            GameManager.Instance.soundVlue1 = true;
            GameManager.Instance.soundVlue2 = true;
            GameManager.Instance.soundVlue3 = true;
            GameManager.Instance.soundVlue4 = false;
            GameManager.Instance.soundVlue5 = true;
        }
        else if (GameManager.Instance.soundVlue4 == false)
        {
            GameManager.Instance.soundVlue1 = true;
            GameManager.Instance.soundVlue2 = true;
            GameManager.Instance.soundVlue3 = true;
            GameManager.Instance.soundVlue4 = true;
            GameManager.Instance.soundVlue5 = false;
        }
        else if (GameManager.Instance.soundVlue5 == false)
        {
            GameManager.Instance.soundVlue1 = true;
            GameManager.Instance.soundVlue2 = true;
            GameManager.Instance.soundVlue3 = true;
            GameManager.Instance.soundVlue4 = true;
            GameManager.Instance.soundVlue5 = true;
        }
        // Levels 1 to 4 end on the spin wheel: the ad popup and game-over art are hidden, spin
        // play is enabled, spin stop is disabled, and the wheel is moved into view.
        if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2 || GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4)
        {
            showAd.SetActive(false);
            showAdPop.SetActive(false);
            GameObject.Find("GameOver").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            GameObject.Find("replayBtn").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
            Debug.Log("level selected1" + GameManager.Instance.isLevel1);
            Debug.Log("level selected2" + GameManager.Instance.isLevel2);
            Debug.Log("level selected3" + GameManager.Instance.isLevel3);
            Debug.Log("level selected4" + GameManager.Instance.isLevel4);
            Debug.Log("level selected5" + GameManager.Instance.isLevel5);

            Debug.Log("inside spin game");
            GameObject.Find("SpinStopBtn").GetComponent<tk2dButton>().enabled = false;
            GameObject.Find("SpinPlayBtn").GetComponent<tk2dButton>().enabled = true;

            // Both result panels are tweened to the same fixed point over 0.1 seconds with an
            // ease-in-out-back curve.
            iTween.MoveTo(GameObject.Find("GameOver"), iTween.Hash("x", -8.637915, "y", 4.866972, "time", 0.1f, "easetype", iTween.EaseType.easeInOutBack, "onComplete", "", "onCompleteTarget", this.gameObject));
            iTween.MoveTo(GameObject.Find("GameLevelComplete"), iTween.Hash("x", -8.637915, "y", 4.866972, "time", 0.1f, "easetype", iTween.EaseType.easeInOutBack, "onComplete", "", "onCompleteTarget", this.gameObject));
            // SpinGame is placed at a fixed world position near the origin.
            GameObject.Find("SpinGame").transform.position = new Vector2(-0.026979f, -0.004193f);
            // Clearing isSpinBtnPressed makes the next SpinBtn call take the spin branch. That
            // branch also sets timeScale back to 1 after the freeze on the following line.
            isSpinBtnPressed = false;
            Time.timeScale = 0f;
        }

    }
    /// <summary>
    /// Advances the cumulative level flags by one step. The flags are expected to form a run of
    /// trues starting at isLevel1, and each call sets the next flag true while keeping the earlier
    /// ones set.
    /// </summary>
    void levelChecks()
    {
        // Example: when only isLevel1 is true, the call leaves isLevel1 and isLevel2 true. When
        // all five are true nothing changes. A pattern that is not such a run, for instance one
        // with isLevel1 false, matches no branch and is left unchanged.
        if (GameManager.Instance.isLevel1 == true && GameManager.Instance.isLevel2 == false && GameManager.Instance.isLevel3 == false && GameManager.Instance.isLevel4 == false && GameManager.Instance.isLevel5 == false)
        {
            GameManager.Instance.isLevel1 = true;
            GameManager.Instance.isLevel2 = true;
            GameManager.Instance.isLevel3 = false;
            GameManager.Instance.isLevel4 = false;
            GameManager.Instance.isLevel5 = false;
        }
        else if (GameManager.Instance.isLevel1 == true && GameManager.Instance.isLevel2 == true && GameManager.Instance.isLevel3 == false && GameManager.Instance.isLevel4 == false && GameManager.Instance.isLevel5 == false)
        {
            GameManager.Instance.isLevel1 = true;
            GameManager.Instance.isLevel2 = true;
            GameManager.Instance.isLevel3 = true;
            GameManager.Instance.isLevel4 = false;
            GameManager.Instance.isLevel5 = false;
        }
        else if (GameManager.Instance.isLevel1 == true && GameManager.Instance.isLevel2 == true && GameManager.Instance.isLevel3 == true && GameManager.Instance.isLevel4 == false && GameManager.Instance.isLevel5 == false)
        {
            GameManager.Instance.isLevel1 = true;
            GameManager.Instance.isLevel2 = true;
            GameManager.Instance.isLevel3 = true;
            GameManager.Instance.isLevel4 = true;
            GameManager.Instance.isLevel5 = false;
        }
        else if (GameManager.Instance.isLevel1 == true && GameManager.Instance.isLevel2 == true && GameManager.Instance.isLevel3 == true && GameManager.Instance.isLevel4 == true && GameManager.Instance.isLevel5 == false)
        {
            GameManager.Instance.isLevel1 = true;
            GameManager.Instance.isLevel2 = true;
            GameManager.Instance.isLevel3 = true;
            GameManager.Instance.isLevel4 = true;
            GameManager.Instance.isLevel5 = true;
        }
        else if (GameManager.Instance.isLevel1 == true && GameManager.Instance.isLevel2 == true && GameManager.Instance.isLevel3 == true && GameManager.Instance.isLevel4 == true && GameManager.Instance.isLevel5 == true)
        {
            GameManager.Instance.isLevel1 = true;
            GameManager.Instance.isLevel2 = true;
            GameManager.Instance.isLevel3 = true;
            GameManager.Instance.isLevel4 = true;
            GameManager.Instance.isLevel5 = true;
        }

    }
}
