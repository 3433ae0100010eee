/*
 * Reacts to a customer's order bubble appearing. It reads the shared customerCounter and the
 * GameManager level flags to play that customer's spoken order, unlock the ingredient buttons for
 * the current level, and then prepare at most one customer, the one whose number matches.
 * Preparing a customer follows one fixed sequence: swap its lip sprite, schedule
 * customerExpression 1.4 seconds later, enable its collider, show and start its life bar, raise
 * its life-bar flag, show the order item for the level, and finally reveal its bubble. Customers 1
 * and 2 are always eligible; customers 3 to 13 also need a pairing flag and a minimum level.
 */
using UnityEngine;

public partial class GamePlayKitchen : MonoBehaviour
{

    /// <summary>
    /// Nothing is returned; every effect is a change to scene objects or fields. customerCounter is
    /// only read here and never advanced, so it must already hold the number of the customer whose
    /// bubble is being shown when this runs.
    /// </summary>
    private void itemOnBubbleShown()
    {
        // Voice selection: each customer number plays at most one clip, chosen by the first
        // matching level flag in the else-if chain. Numbers 6 and 10 to 13 have no clip. A number
        // with no matching level plays nothing, for example customer 4 on level 2 or customer 1 on
        // level 3.
        if (customerCounter == 1)
        {
            
            if (GameManager.Instance.isLevel1)
            {
                // GameObject.Find matches the exact object name and only searches active objects.
                // If it returns null, the chained GetComponent throws a NullReferenceException,
                // and the rest of this method does not run, which leaves the buttons and the
                // bubble in their previous state.
                GameObject.Find("male MAY I HAVE A BURGER WITH JUICE - 02").GetComponent<AudioSource>().Play();
            }
            else if (GameManager.Instance.isLevel5)
            {
                GameObject.Find("male MAY I HAVE A BURGER WITH JUICE - 02").GetComponent<AudioSource>().Play();
            }
        }
        else if (customerCounter == 2)
        {
            
            if (GameManager.Instance.isLevel1)
            {
                GameObject.Find("male MAY I HAVE A BURGER WITH JUICE - 02").GetComponent<AudioSource>().Play();
            }
            else if (GameManager.Instance.isLevel2)
            {
                GameObject.Find("male I NEED A BURGER WITH A DRINK AND FRIES PLEASE").GetComponent<AudioSource>().Play();
            }
            else if (GameManager.Instance.isLevel3)
            {
                GameObject.Find("male MAY I HAVE A BURGER WITH JUICE - 02").GetComponent<AudioSource>().Play();
            }
        }
        else if (customerCounter == 3)
        {
        
            if (GameManager.Instance.isLevel1)
            {
                GameObject.Find("male MAY I HAVE A BURGER WITH JUICE - 02").GetComponent<AudioSource>().Play();
            }
            else if (GameManager.Instance.isLevel2)
            {
                GameObject.Find("male I NEED A BURGER WITH A DRINK AND FRIES PLEASE").GetComponent<AudioSource>().Play();
            }
            else if (GameManager.Instance.isLevel3)
            {
                GameObject.Find("male MAY I HAVE A BURGER WITH JUICE - 02").GetComponent<AudioSource>().Play();
            }

        }
        else if (customerCounter == 4)
        {
            if (GameManager.Instance.isLevel1)
            {
                // Customer 4 uses the female clip on levels 1 and 5 only; customer 8 uses the same
                // clip, but only on level 3.
                GameObject.Find("female BURGER N JUICE").GetComponent<AudioSource>().Play();
            }
            else if (GameManager.Instance.isLevel5)
            {
                GameObject.Find("female BURGER N JUICE").GetComponent<AudioSource>().Play();
            }
        
        }
        else if (customerCounter == 5)
        {
            if (GameManager.Instance.isLevel1)
            {
                GameObject.Find("male MAY I HAVE A BURGER WITH JUICE - 02").GetComponent<AudioSource>().Play();
            }
            else if (GameManager.Instance.isLevel2)
            {
                GameObject.Find("male I NEED A BURGER WITH A DRINK AND FRIES PLEASE").GetComponent<AudioSource>().Play();
            }
            else if (GameManager.Instance.isLevel3)
            {
                GameObject.Find("male MAY I HAVE A BURGER WITH JUICE - 02").GetComponent<AudioSource>().Play();
            }
        
        }
        else if (customerCounter == 7)
        {
            // Customer 7 speaks only on level 2. On levels 3 to 5 it can still be prepared further
            // down, but it stays silent.
            if (GameManager.Instance.isLevel2)
            {
                GameObject.Find("male I NEED A BURGER WITH A DRINK AND FRIES PLEASE").GetComponent<AudioSource>().Play();
            }

        }
        else if (customerCounter == 8)
        {
            if (GameManager.Instance.isLevel3)
            {
                GameObject.Find("female BURGER N JUICE").GetComponent<AudioSource>().Play();
            }
        
        }
        else if (customerCounter == 9)
        {
            if (GameManager.Instance.isLevel3)
            {
                GameObject.Find("male MAY I HAVE A BURGER WITH JUICE - 02").GetComponent<AudioSource>().Play();
            }

        }


        // These two juice buttons and the pop-up sound run on every call, whatever the level or
        // customer number, before any per-level unlocking.
        GameObject.Find("sprStrawberryjuiceBtn").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("sprCokejuiceBtn").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("popup1").GetComponent<AudioSource>().Play();

        

        // Levels 1 to 4 unlock the same three buttons, and level 5 unlocks a larger set below. The
        // two checks are independent ifs, so a call where level 5 and a lower level flag are both
        // set would run both blocks.
        if (GameManager.Instance.isLevel1 || GameManager.Instance.isLevel2 ||  GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4)
        {
            GameObject.Find("sprJuiceBtn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("sprBurgerBtn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("sprPattiesBtn").GetComponent<tk2dButton>().enabled = true;
            
        }
        if (GameManager.Instance.isLevel5)
        {
            // The fruit bowl is activated, its color is overwritten with plain opaque white (alpha
            // 1), and its collider is enabled. All three steps are needed for it to be visible and
            // to be hit by pointer raycasts.
            sprFruitBowl.SetActive(true);
            sprFruitBowl.GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
            sprFruitBowl.GetComponent<BoxCollider>().enabled = true;  
            GameObject.Find("sprJuiceBtn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("sprBurgerBtn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("sprPattiesBtn").GetComponent<tk2dButton>().enabled = true;  
            GameObject.Find("sprHotDogBtn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("sprChickenBtn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("sprKetchupBtn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("sprMustardBtn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("sprCheeseBtn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("sprSaladBtn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("sprJuiceBtn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("buntyButton").GetComponent<tk2dButton>().enabled = true;

        }

        // The per-customer blocks below share one order: the bubble is activated last, so by the
        // time it appears, the life bar is already running and the collider is on.
        if (customerCounter == 1)
        {
            // The lip is swapped by looking up a sprite name in the lip sprite's own collection
            // and passing the resulting ID to SetSprite. Every customer uses the same sprite name,
            // so each lip object's collection must contain that name.
            GameObject.Find("sprCharacter1Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("sprCharacter1Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 2"));
            // Invoke calls customerExpression by its string name on this component after 1.4
            // seconds. Renaming that method causes no compile error; the delayed call simply fails
            // to find it. Because the call is delayed, placing it before or after the lip swap, as
            // other blocks do, makes no difference.
            Invoke("customerExpression", 1.4f);

            // The collider is switched on at the same moment the life bar appears, so the customer
            // can receive hit tests from the moment its bar starts.
            sprCustomerOne.GetComponent<BoxCollider>().enabled = true;
            sprCh1LifeBar.SetActive(true);            
            // The life-bar flag is raised when the bar is shown and its animation is started, not
            // when the animation ends.
            isCustomerOnelifeBarCompleted = true;
            // The animator is stored in a field rather than a local variable so it stays reachable
            // after this method returns.
            customerOneLifeBarAnim = sprCh1LifeBar.GetComponent<tk2dSpriteAnimator>();
            customerOneLifeBarAnim.Play();
            
            // The level blocks are separate ifs, and each one switches every level's variant of
            // this customer's order item. When one level flag is set, exactly one variant ends up
            // active. If two were set, the later block wins: levels 2 and 3 together leave only
            // level3Item1 active. With no flag set, none of the items is touched, and each keeps
            // its earlier state.
            if (GameManager.Instance.isLevel1)
            {
                levelItem1.SetActive(true);
                level2Item1.SetActive(false);
                level3Item1.SetActive(false);
                level4Item1.SetActive(false);
                level5Item1.SetActive(false);
                level5ExtraItem.SetActive(false);
            }
            if (GameManager.Instance.isLevel2)
            {
                levelItem1.SetActive(false);
                level2Item1.SetActive(true);
                level3Item1.SetActive(false);
                level4Item1.SetActive(false);
                level5Item1.SetActive(false);
                level5ExtraItem.SetActive(false);
            }
            if (GameManager.Instance.isLevel3)
            {
                levelItem1.SetActive(false);
                level2Item1.SetActive(false);
                level3Item1.SetActive(true);
                level4Item1.SetActive(false);
                level5Item1.SetActive(false);
                level5ExtraItem.SetActive(false);
            }
            if (GameManager.Instance.isLevel4)
            {
                levelItem1.SetActive(false);
                level2Item1.SetActive(false);
                level3Item1.SetActive(false);
                level4Item1.SetActive(true);
                level5Item1.SetActive(false);
                level5ExtraItem.SetActive(false);
                Debug.Log("level4");
            }

            // On level 5, the first customer's order also shows an extra item and enables that
            // item's button. buntyButton is enabled again here, although the level-5 block above
            // has already enabled it.
            if (GameManager.Instance.isLevel5)
            {
                levelItem1.SetActive(false);
                level2Item1.SetActive(false);
                level3Item1.SetActive(false);
                level4Item1.SetActive(false);
                level5Item1.SetActive(true);
                level5ExtraItem.SetActive(true);
                GameObject.Find("buntyButton").GetComponent<tk2dButton>().enabled = true; 
                ExtraItem1.GetComponent<tk2dButton>().enabled = true;
                Debug.Log("level5");
            }

            Bubble1.SetActive(true);
        }
        else if (customerCounter == 2)
        {
            // Customer 2 follows the same sequence as customer 1, without any extra item. Its
            // items are switched across all five levels in the same last-flag-wins way.
            GameObject.Find("sprCharacter2Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("sprCharacter2Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 2"));
            Invoke("customerExpression", 1.4f);

            sprCustomerTwo.GetComponent<BoxCollider>().enabled = true;
            sprCh2LifeBar.SetActive(true);
            isCustomerTwolifeBarCompleted = true;
            customerTwoLifeBarAnim = sprCh2LifeBar.GetComponent<tk2dSpriteAnimator>();
            customerTwoLifeBarAnim.Play();
            
            
            if (GameManager.Instance.isLevel1)
            {
                levelItem2.SetActive(true);
                level2Item2.SetActive(false);
                level3Item2.SetActive(false);
                level4Item2.SetActive(false);
                level5Item2.SetActive(false);
                
            }
            if (GameManager.Instance.isLevel2)
            {
                levelItem2.SetActive(false);
                level2Item2.SetActive(true);
                level3Item2.SetActive(false);
                level4Item2.SetActive(false);
                level5Item2.SetActive(false);
                
            }
            if (GameManager.Instance.isLevel3)
            {
                levelItem2.SetActive(false);
                level2Item2.SetActive(false);
                level3Item2.SetActive(true);
                level4Item2.SetActive(false);
                level5Item2.SetActive(false);
                
            }
            if (GameManager.Instance.isLevel4)
            {
                levelItem2.SetActive(false);
                level2Item2.SetActive(false);
                level3Item2.SetActive(false);
                level4Item2.SetActive(true);
                level5Item2.SetActive(false);
                
            }
            if (GameManager.Instance.isLevel5)
            {
                levelItem2.SetActive(false);
                level2Item2.SetActive(false);
                level3Item2.SetActive(false);
                level4Item2.SetActive(false);
                level5Item2.SetActive(true);
                
            }
            Bubble2.SetActive(true);

        }

        // Customers 3 to 5 are prepared only while pairOfThreeCustomers is true, on any level.
        // With this flag false, a counter of 3 to 5 still plays its voice and unlocks the buttons
        // above, but prepares no customer.
        if (pairOfThreeCustomers)
        {
            if (customerCounter == 3)
            {

                Invoke("customerExpression", 1.4f);
                GameObject.Find("sprCharacter3Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("sprCharacter3Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 2"));

                sprCustomerThree.GetComponent<BoxCollider>().enabled = true;
                sprCh3LifeBar.SetActive(true);
                isCustomerThreelifeBarCompleted = true;
                customerThreeLifeBarAnim = sprCh3LifeBar.GetComponent<tk2dSpriteAnimator>();
                customerThreeLifeBarAnim.Play();
             

                
                if (GameManager.Instance.isLevel1)
                {
                    levelItem3.SetActive(true);
                    level2Item3.SetActive(false);
                    level3Item3.SetActive(false);
                    level4Item3.SetActive(false);
                    level5Item3.SetActive(false);
                }
                if (GameManager.Instance.isLevel2)
                {
                    levelItem3.SetActive(false);
                    level2Item3.SetActive(true);
                    level3Item3.SetActive(false);
                    level4Item3.SetActive(false);
                    level5Item3.SetActive(false);
                }
                if (GameManager.Instance.isLevel3)
                {
                    levelItem3.SetActive(false);
                    level2Item3.SetActive(false);
                    level3Item3.SetActive(true);
                    level4Item3.SetActive(false);
                    level5Item3.SetActive(false);
                }
                if (GameManager.Instance.isLevel4)
                {
                    levelItem3.SetActive(false);
                    level2Item3.SetActive(false);
                    level3Item3.SetActive(false);
                    level4Item3.SetActive(true);
                    level5Item3.SetActive(false); 
                }
                if (GameManager.Instance.isLevel5)
                {
                    levelItem3.SetActive(false);
                    level2Item3.SetActive(false);
                    level3Item3.SetActive(false);
                    level4Item3.SetActive(false);
                    level5Item3.SetActive(true);
                }
                Bubble3.SetActive(true);
            }
            else if (customerCounter == 4)
            {
               
               Invoke("customerExpression", 1.4f);
               GameObject.Find("sprCharacter4Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("sprCharacter4Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 2"));

               sprCustomerFour.GetComponent<BoxCollider>().enabled = true;
               sprCh4LifeBar.SetActive(true);
               isCustomerFourlifeBarCompleted = true;
               customerFourLifeBarAnim = sprCh4LifeBar.GetComponent<tk2dSpriteAnimator>();
               customerFourLifeBarAnim.Play();
               
               
                // The same five-variant switching as customer 1, plus the level5ExtraItemCh4 item,
                // which is hidden on levels 1 to 4.
                if (GameManager.Instance.isLevel1)
                {
                    levelItem4.SetActive(true);
                    level2Item4.SetActive(false);
                    level3Item4.SetActive(false);
                    level4Item4.SetActive(false);
                    level5Item4.SetActive(false);
                    level5ExtraItemCh4.SetActive(false);
                }
                if (GameManager.Instance.isLevel2)
                {
                    levelItem4.SetActive(false);
                    level2Item4.SetActive(true);
                    level3Item4.SetActive(false);
                    level4Item4.SetActive(false);
                    level5Item4.SetActive(false);
                    level5ExtraItemCh4.SetActive(false);
                }
                if (GameManager.Instance.isLevel3)
                {
                    levelItem4.SetActive(false);
                    level2Item4.SetActive(false);
                    level3Item4.SetActive(true);
                    level4Item4.SetActive(false);
                    level5Item4.SetActive(false);
                    level5ExtraItemCh4.SetActive(false);
                }
                if (GameManager.Instance.isLevel4)
                {
                    levelItem4.SetActive(false);
                    level2Item4.SetActive(false);
                    level3Item4.SetActive(false);
                    level4Item4.SetActive(true);
                    level5Item4.SetActive(false);
                    level5ExtraItemCh4.SetActive(false);
                }
                // On level 5, customer 4 gets the extra item next to its order, buntyButton, and
                // ExtraItem2's button, the same pattern customer 1 uses with ExtraItem1.
                if (GameManager.Instance.isLevel5)
                {
                    levelItem4.SetActive(false);
                    level2Item4.SetActive(false);
                    level3Item4.SetActive(false);
                    level4Item4.SetActive(false);
                    level5Item4.SetActive(true);
                    level5ExtraItemCh4.SetActive(true);
                    GameObject.Find("buntyButton").GetComponent<tk2dButton>().enabled = true;  
                    ExtraItem2.GetComponent<tk2dButton>().enabled = true;
                }
               
                Bubble4.SetActive(true);
            }
            else if (customerCounter == 5)
            {

                GameObject.Find("sprCharacter5Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("sprCharacter5Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 2"));
                Invoke("customerExpression", 1.4f);
                sprCustomerFive.GetComponent<BoxCollider>().enabled = true;
                sprCh5LifeBar.SetActive(true);
                isCustomerFivelifeBarCompleted = true;
                customerFiveLifeBarAnim = sprCh5LifeBar.GetComponent<tk2dSpriteAnimator>();
                customerFiveLifeBarAnim.Play();
                
                
                if (GameManager.Instance.isLevel1)
                {
                    levelItem5.SetActive(true);
                    level2Item5.SetActive(false);
                    level3Item5.SetActive(false);
                    level4Item5.SetActive(false);
                    level5Item5.SetActive(false);
                }
                if (GameManager.Instance.isLevel2)
                {
                    levelItem5.SetActive(false);
                    level2Item5.SetActive(true);
                    level3Item5.SetActive(false);
                    level4Item5.SetActive(false);
                    level5Item5.SetActive(false);
                }
                if (GameManager.Instance.isLevel3)
                {
                    levelItem5.SetActive(false);
                    level2Item5.SetActive(false);
                    level3Item5.SetActive(true);
                    level4Item5.SetActive(false);
                    level5Item5.SetActive(false);
                }
                if (GameManager.Instance.isLevel4)
                {
                    levelItem5.SetActive(false);
                    level2Item5.SetActive(false);
                    level3Item5.SetActive(false);
                    level4Item5.SetActive(true);
                    level5Item5.SetActive(false);
                }
                if (GameManager.Instance.isLevel5)
                {
                    levelItem5.SetActive(false);
                    level2Item5.SetActive(false);
                    level3Item5.SetActive(false);
                    level4Item5.SetActive(false);
                    level5Item5.SetActive(true);
                }
                Bubble5.SetActive(true);
            }
        }
        

        // Customers 6 and 7 need both a level of 2 or higher and pairOfTwoCustomers. On level 1
        // this whole section is skipped, even if the flag is set.
        if (GameManager.Instance.isLevel2 || GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5)
        {
            if (pairOfTwoCustomers)
            {
                if (customerCounter == 6)
                {

                   Invoke("customerExpression", 1.4f);
                   // AudioListener.pause is a global setting, so clearing it here unpauses audio
                   // for every source in the scene, not just this customer's. Only the customer 6
                   // and 7 blocks do this.
                   AudioListener.pause = false;
                   GameObject.Find("sprCharacter6Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("sprCharacter6Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 2"));

                   sprCustomerSix.GetComponent<BoxCollider>().enabled = true;
                   sprCh6LifeBar.SetActive(true);
                   isCustomerSixlifeBarCompleted = true;
                   customerSixLifeBarAnim = sprCh6LifeBar.GetComponent<tk2dSpriteAnimator>();
                   customerSixLifeBarAnim.Play();
                   
                   
                    // Customers 6 and 7 have only three order variants, and levels 4 and 5 share
                    // the level-4 item. For example, on level 5 only the third block runs, and
                    // level4Item6 is left as the only active variant.
                    if (GameManager.Instance.isLevel2)
                    {
                        
                        level2Item6.SetActive(true);
                        level3Item6.SetActive(false);
                        level4Item6.SetActive(false);
                        
                    }
                    if (GameManager.Instance.isLevel3)
                    {
                        
                        level2Item6.SetActive(false);
                        level3Item6.SetActive(true);
                        level4Item6.SetActive(false);
                        
                    }
                    if (GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5)
                    {
                       
                        level2Item6.SetActive(false);
                        level3Item6.SetActive(false);
                        level4Item6.SetActive(true);
                        
                    }
                    Bubble6.SetActive(true);
                }
                else if (customerCounter == 7)
                {
                    
                   Invoke("customerExpression", 1.4f);
                   AudioListener.pause = false;
                   GameObject.Find("sprCharacter7Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("sprCharacter7Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 2"));

                   sprCustomerSeven.GetComponent<BoxCollider>().enabled = true;
                   sprCh7LifeBar.SetActive(true);
                   isCustomerSevenlifeBarCompleted = true;
                   customerSevenLifeBarAnim = sprCh7LifeBar.GetComponent<tk2dSpriteAnimator>();
                   customerSevenLifeBarAnim.Play();
                   
                   
                    if (GameManager.Instance.isLevel2)
                    {
                        
                        level2Item7.SetActive(true);
                        level3Item7.SetActive(false);
                        level4Item7.SetActive(false);
                        
                    }
                    if (GameManager.Instance.isLevel3)
                    {
                        
                        level2Item7.SetActive(false);
                        level3Item7.SetActive(true);
                        level4Item7.SetActive(false);
                        
                    }
                    if (GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5)
                    {
                        
                        level2Item7.SetActive(false);
                        level3Item7.SetActive(false);
                        level4Item7.SetActive(true);
                        
                    }

                    Bubble7.SetActive(true);
                }
            }
        }
           
        // Customers 8 and 9 need level 3 or higher and pairOfTwoCustomersLevel3. Their items come
        // in level 3, 4 and 5 variants, switched in the same last-flag-wins way.
        if (GameManager.Instance.isLevel3 || GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5)
        {
            if (pairOfTwoCustomersLevel3)
            {
                if (customerCounter == 8)
                {
                    
                   Invoke("customerExpression", 1.4f);
                   GameObject.Find("sprCharacter8Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("sprCharacter8Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 2"));
                   sprCustomerEight.GetComponent<BoxCollider>().enabled = true;
                   sprCh8LifeBar.SetActive(true);
                   isCustomerEightlifeBarCompleted = true;
                   customerEightLifeBarAnim = sprCh8LifeBar.GetComponent<tk2dSpriteAnimator>();
                   customerEightLifeBarAnim.Play();
                   
                   
                    if (GameManager.Instance.isLevel3)
                    {
                        
                        level3Item8.SetActive(true);
                        level4Item8.SetActive(false);
                        level5Item8.SetActive(false);
                    }
                    if (GameManager.Instance.isLevel4)
                    {
                        
                        level3Item8.SetActive(false);
                        level4Item8.SetActive(true);
                        level5Item8.SetActive(false);
                    }
                    if (GameManager.Instance.isLevel5)
                    {
                        
                        level3Item8.SetActive(false);
                        level4Item8.SetActive(false);
                        level5Item8.SetActive(true);
                    }
                    Bubble8.SetActive(true);
                }
                else if (customerCounter == 9)
                {
                    // Customer 9 speaks only on level 3 (see the voice chain above), but it is
                    // prepared on any of levels 3 to 5 while the pairing flag is set.
                    GameObject.Find("sprCharacter9Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("sprCharacter9Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 2"));
                    Invoke("customerExpression", 1.4f);
                    sprCustomerNine.GetComponent<BoxCollider>().enabled = true;
                    sprCh9LifeBar.SetActive(true);
                    isCustomerNinelifeBarCompleted = true;
                    customerNineLifeBarAnim = sprCh9LifeBar.GetComponent<tk2dSpriteAnimator>();
                    customerNineLifeBarAnim.Play();
                    if (GameManager.Instance.isLevel3)
                    {
                        level3Item9.SetActive(true);
                        level4Item9.SetActive(false);
                        level5Item9.SetActive(false);
                    }
                    if (GameManager.Instance.isLevel4)
                    {
                        level3Item9.SetActive(false);
                        level4Item9.SetActive(true);
                        level5Item9.SetActive(false);
                    }
                    if (GameManager.Instance.isLevel5)
                    {
                        level3Item9.SetActive(false);
                        level4Item9.SetActive(false);
                        level5Item9.SetActive(true);
                    }
                    Bubble9.SetActive(true);
                }
            }
         }
         // Customers 10 and 11 need level 4 or 5 and pairOfTwoCustomersLevel4. The inner level
         // check repeats the outer one, so inside this section the level-4 item is always
         // activated. Unlike the earlier customers, no other variant is switched off here.
         if (GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5)
         {
            if (pairOfTwoCustomersLevel4)
            {

                if (customerCounter == 10)
                {
                    
                   Invoke("customerExpression", 1.4f);
                   GameObject.Find("sprCharacter10Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("sprCharacter10Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 2"));

                   sprCustomerTen.GetComponent<BoxCollider>().enabled = true;
                   sprCh10LifeBar.SetActive(true);
                   isCustomerTenlifeBarCompleted = true;
                   customerTenLifeBarAnim = sprCh10LifeBar.GetComponent<tk2dSpriteAnimator>();
                   customerTenLifeBarAnim.Play();
                  
                   
                    if (GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5)
                    {
                        level4Item10.SetActive(true);
                        
                    }
                    
                    Bubble10.SetActive(true);
                }

                // This is a plain if rather than else-if, but customerCounter cannot equal both 10
                // and 11, so at most one of the two blocks runs per call.
                if (customerCounter == 11)
                {
                    
                   Invoke("customerExpression", 1.4f);
                   GameObject.Find("sprCharacter11Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("sprCharacter11Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 2"));

                   sprCustomerEleven.GetComponent<BoxCollider>().enabled = true;
                   sprCh11LifeBar.SetActive(true);
                   isCustomerElevenlifeBarCompleted = true;
                   customerElevenLifeBarAnim = sprCh11LifeBar.GetComponent<tk2dSpriteAnimator>();
                   customerElevenLifeBarAnim.Play();

                    if (GameManager.Instance.isLevel4 || GameManager.Instance.isLevel5)
                    {
                        level4Item11.SetActive(true);

                    }
                    Bubble11.SetActive(true);
                }
            }
            
         }

        // Customers 12 and 13 are prepared only on level 5 and only while pairOfTwoCustomersLevel5
        // is true. Each shows a single level-5 item, and no other variant is switched.
        if (GameManager.Instance.isLevel5)
        {
            if (pairOfTwoCustomersLevel5)
            {
                if (customerCounter == 12)
                {
                    
                   Invoke("customerExpression", 1.4f);
                    Debug.Log("customer 12 updated");
                   GameObject.Find("sprCharacter12Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("sprCharacter12Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 2"));

                   sprCustomerTwelve.GetComponent<BoxCollider>().enabled = true;
                   sprCh12LifeBar.SetActive(true);
                    Debug.Log("customer tweleve is shwoing");
                   isCustomerTwelvelifeBarCompleted = true;
                   customerTwelveLifeBarAnim = sprCh12LifeBar.GetComponent<tk2dSpriteAnimator>();
                   customerTwelveLifeBarAnim.Play();

                    if (GameManager.Instance.isLevel5)
                    {
                        level5Item12.SetActive(true);
                    }
                    Bubble12.SetActive(true);
                }
                if (customerCounter == 13)
                {
                       
                   Invoke("customerExpression", 1.4f);
                   GameObject.Find("sprCharacter13Lip").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("sprCharacter13Lip").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("chrtr 1_lip 2"));

                   sprCustomerThirteen.GetComponent<BoxCollider>().enabled = true;
                   sprCh13LifeBar.SetActive(true);
                   isCustomerThirteenlifeBarCompleted = true;
                   customerThirteenLifeBarAnim = sprCh13LifeBar.GetComponent<tk2dSpriteAnimator>();
                   customerThirteenLifeBarAnim.Play();

                    if (GameManager.Instance.isLevel5)
                    {
                            level5Item13.SetActive(true);
                            // Customer 13 is the third customer, after 1 and 4, whose level-5
                            // order enables buntyButton together with an extra item's button, here
                            // ExtraItem3.
                            GameObject.Find("buntyButton").GetComponent<tk2dButton>().enabled = true;  
                            ExtraItem3.GetComponent<tk2dButton>().enabled = true;
                    }
                    Bubble13.SetActive(true);
                }
            }
        }


    }
}
