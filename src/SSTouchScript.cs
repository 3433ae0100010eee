/*
 * Runs the store scene. After 0.8 s it slides Content to x -19.2 in 0.5 s, then reversePos brings
 * it back to x -0.33 in 1.2 s. Ad 5 shows unless the ad-removal flag has been saved as false. The
 * buy buttons buy SoomlaTest.goods entries 0, 1 and 2, and backButton restores time and loads
 * scene 1.
 */
using UnityEngine;
using System.Collections;
using Soomla;
using Soomla.Store;
using System.Collections.Generic;
public class SSTouchScript : MonoBehaviour {

	GameObject bgSoundObject;
	bool isfirst;
	float speed = 10f;
	bool isDragble = true;
		// Use this for initialization
		void Start () {
            StartCoroutine(initialPos());
			Debug.Log ("Store Touch script ..!");    

			if (PlayerPrefsX.GetBool ("REMOVEAD_LOCKED", true)) {
				ConsoliAds.Instance.ShowAd (5);
			}

		}

		// Update is called once per frame
		void Update () {

		}

		public void Buy_All_ButtonClick(){
				// The index ties each button to a position in goods, so reordering that list
				// changes what each button buys.
				StoreInventory.BuyItem(SoomlaTest.goods[0].ItemId);
			}
			
			public void Buy_All_JuiceFlavours_Click(){
				StoreInventory.BuyItem(SoomlaTest.goods[1].ItemId);
			}
			
			public void Buy_LevelFive_Click(){
				StoreInventory.BuyItem(SoomlaTest.goods[2].ItemId);
			}

        public void backButton()
        {
        // Restores normal time before leaving, so scaled waits in the next scene, such as the
        // menu's one-second rating delay, are not left paused.
        Time.timeScale = 1;
		Debug.Log("Back button called ..! ");

        GameObject.Find("buttonclick").GetComponent<AudioSource>().Play();
        
        Application.LoadLevel(1);
        }

    IEnumerator initialPos()
    {
        yield return new WaitForSeconds(0.8f);

        // Chained through onComplete to reversePos, which slides Content back.
        iTween.MoveTo(GameObject.Find("Content"), iTween.Hash("x", -19.19965, "y", -0.9852509, "time",0.5f, "onComplete","reversePos", "onCompleteTarget",this.gameObject));
    }

    void reversePos()
    {
        iTween.MoveTo(GameObject.Find("Content"), iTween.Hash("x", -0.3345349, "y", -0.9852509, "time",1.2f,  "onComplete","", "onCompleteTarget",this.gameObject));
      

    }
}
