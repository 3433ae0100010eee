/*
 * Runs the scene that chooses a world. Start hides the popups, enables the tile buttons, sets the
 * zoom start values, hides the star particles, fades out the dark layer, sets the fish swimming
 * and plays a voice line after 1.5 s. Pressing the burger hub sets iscameraSelected, and Update
 * then zooms and pans the camera each frame until it loads scene 4. Other tiles show a popup for a
 * while or open an external store page.
 */
using UnityEngine;
using System.Collections;

public class SelectionScene : MonoBehaviour {

	bool iscameraSelected;
	float cameraCout,cameraPosCountX,cameraPosCountY;
	bool isBtnPressed;
	GameObject popUp1,popUp2,popUp3,popUp4,popUpAppear1,popUpAppear2,popUpAppear3,popUpAppear4;
	GameObject sprIceCreamParlor;
    bool isfirst;
		// Use this for initialization
		void Start () {
		sprIceCreamParlor = GameObject.Find ("sprIceCreamParlor");

	    popUp2 = GameObject.Find ("sprIceCreamParlor");
		popUp4 = GameObject.Find ("sprPopCornWorld");
		
				
		popUpAppear2 = GameObject.Find ("pop2");
		popUpAppear4 = GameObject.Find ("pop4");

		popAppearInvisible();

		popUp2.GetComponent<tk2dButton> ().enabled = true;
		popUp4.GetComponent<tk2dButton> ().enabled = true;


			// Zoom starts at 1 and the camera at (0.2, 0.2); Update advances all three from here.
			cameraCout = 1f;
		cameraPosCountX = 0.2f;
		cameraPosCountY = 0.2f;

		GameObject.Find ("popCorn_Particle").GetComponent<Renderer> ().sortingOrder = 20;
		GameObject.Find ("popCorn_Particle1").GetComponent<Renderer> ().sortingOrder = 20;
		GameObject.Find ("star").GetComponent<ParticleSystem> ().Stop ();
		// A sort order of -20 keeps the stopped stars behind the scene until BurgerHubBtnPressed
		// raises it to 20.
		GameObject.Find ("star").GetComponent<ParticleSystem> ().GetComponent<Renderer>().sortingOrder = -20 ;

		GameObject.Find ("sprDarkLayer").GetComponent<tk2dSprite> ().color = new Color(1f,1f,1f,0);
		iTween.MoveTo (GameObject.Find ("sprFish"), iTween.Hash ("x", -0.6056488, "y", -0.07180624, "time", 2.5f, "loopType", iTween.LoopType.pingPong));

        StartCoroutine(visitBurgerHub());

		if (PlayerPrefsX.GetBool ("REMOVEAD_LOCKED", true)) {
			ConsoliAds.Instance.ShowAd (6);
		}
	}

   IEnumerator visitBurgerHub()
    {
        yield return new WaitForSeconds(1.5f);

        GameObject.Find("female VISIT BURGER HUB").GetComponent<AudioSource>().Play();


        yield break;
    }
    // Update is called once per frame
    void Update () {
		
		// The zoom grows by 0.01 per frame, so it reaches 2.5 after about 150 frames, when the
		// camera is near (-1.9, 1.25). The speed depends on frame rate: at 60 fps this takes about
		// 2.5 s. The flag is cleared before the load so the step does not repeat.
		if(this.iscameraSelected)
		{
						this.cameraCout = this.cameraCout + 0.01f;
						this.cameraPosCountX = this.cameraPosCountX - 0.014f;
			this.cameraPosCountY = this.cameraPosCountY + 0.007f;
						GameObject.Find ("tk2dCamera").transform.position = new Vector3 (this.cameraPosCountX, this.cameraPosCountY, -1);
						GameObject.Find ("tk2dCamera").GetComponent<tk2dCamera> ().ZoomFactor = this.cameraCout;
			if(this.cameraCout>=2.5f)
				{
					
					this.iscameraSelected=false;

                    Application.LoadLevel(4);
                   
				}
			
		}


	}

	void BurgerHubBtnPressed() {

		// isBtnPressed makes the zoom start only once, even if the tap reaches this method again.
		if(!isBtnPressed)
		{
		GameObject.Find ("buttonclick").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("sprBugerHubBtn").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("star").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("star").GetComponent<ParticleSystem> ().GetComponent<Renderer>().sortingOrder = 20 ;
		// Makes the dark layer opaque and lifts the stars above it for the zoom.
		GameObject.Find ("sprDarkLayer").GetComponent<tk2dSprite> ().color = new Color(1f,1f,1f,1);

		this.iscameraSelected=true;
		isBtnPressed=true;
		}
				

	}

	/// <summary>
	/// Shows pop4 and locks both tile buttons; after 5.2 s enableButtons unlocks them and hides the
	/// popups again.
	/// </summary>
	void donutPressed() {
		popUpAppear4.SetActive (true);
		disableButtons ();
		Invoke ("enableButtons", 5.2f);
	}
	
	void icecreamPressed() {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.brivabex.ice.cream.maker&hl=en");
    }
	
	void pizzaPressed() {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.brivabex.kitchen.pizza.cooking&hl=en");
   
    }
	
	void popcornPressed() {
		popUpAppear2.SetActive (true);
		// Invoke only schedules the call, so calling it before disableButtons still unlocks the
		// tiles 1.2 s later.
		Invoke ("enableButtons", 1.2f);
		disableButtons ();
	}
	
	void disableButtons () {
		popUp2.GetComponent<tk2dButton> ().enabled = false;
		popUp4.GetComponent<tk2dButton> ().enabled = false;


	}
	
	void enableButtons () {
		popUp2.GetComponent<tk2dButton> ().enabled = true;
		popUp4.GetComponent<tk2dButton> ().enabled = true;

		popAppearInvisible ();
	}
	
	void popAppearInvisible() {
		
		popUpAppear2.SetActive (false);
		popUpAppear4.SetActive (false);

	}

    public void backBtnPressed()
    {

        Application.LoadLevel(1);

    }
}
