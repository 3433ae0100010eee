/*
 * Drives a dress-up screen. Start resets or keeps the chosen item indices on GameManager, finds
 * the item objects by name, caches their tk2dSprite components and shows the stored thumb and
 * finger bandage sprites. Each button handler records the open item category by writing
 * s_DialogObjectName and raising b_IsDialogClicked. addSelectedItem reads that name to pick a
 * branch, stores the chosen number on GameManager, swaps the matching sprite by a name built from
 * the number, and plays sounds and a particle burst, so a handler has to run before it.
 */
using UnityEngine;

public class toppings : MonoBehaviour
{
    GameObject masking;
    GameObject EatSound;

    GameObject MaskObject;
    GameObject BandageObject;
    GameObject ClothObject;
    GameObject HatObject;
	GameObject stethoscopObject;
	GameObject thumbBandageObject;
	GameObject fingerBandageObject;
	GameObject fingerBandageObject2;

	

	GameObject buttons;

    /// <summary>
    /// Cached sprite components; addSelectedItem looks each one up again by name before use, so
    /// these caches are refreshed on every pick.
    /// </summary>
    tk2dSprite _SMask, _SBandage, _SCloth, _Shat, _Sstethoscpe, _thumbbandage, _fingerbandage, _fingerbandage2;

    GameObject Sparkle;
    ParticleSystem SparkelParticalSystem;
    bool actiondown = false;

    // Use this for initialization
    void Start()
    {
        // isdressupFirst is set true only by the cloth, mask, stethoscope and hat handlers, so
        // re-entering after such a pick keeps the earlier choices; otherwise hat, mask, cloth and
        // stethoscope fall back to 0 and both bandage kinds to 1.
        if (!GameManager.Instance.isdressupFirst)
        {
            GameManager.Instance.i_Selectedhat = 0;
            GameManager.Instance.i_SelectedMask = 0;
            GameManager.Instance.i_SelectedCloth = 0;
			GameManager.Instance.i_Selectedstetho = 0;
			GameManager.Instance.i_thumbBandage = 1;
			GameManager.Instance.i_fingerBandage = 1;
        }
       
        // GameObject.Find matches active objects by exact name, including spellings such as
        // SethoObject and FIngerObject; if one is missing it returns null and the GetComponent
        // call below throws.
        MaskObject = GameObject.Find("MaskObject");
        BandageObject = GameObject.Find("BandageObject");
        ClothObject = GameObject.Find("ClothObject");
		stethoscopObject = GameObject.Find ("SethoObject");
        HatObject = GameObject.Find("HatObject");
		thumbBandageObject = GameObject.Find ("ThumbObject");
		fingerBandageObject = GameObject.Find ("FIngerObject");
		fingerBandageObject2 = GameObject.Find ("FIngerObject2");
        buttons = GameObject.Find("buttons");
        // The same buttons object is also stored on GameManager, along with the thumb bandage
        // button that the thumbbandages branch later moves.
        GameManager.Instance.buttonsDressup = GameObject.Find("buttons");
        GameManager.Instance.sprThumbBandageBtn = GameObject.Find("sprThumbBandageBtn");

        _SMask = MaskObject.GetComponent<tk2dSprite>();
        _SBandage = BandageObject.GetComponent<tk2dSprite>();
        _SCloth = ClothObject.GetComponent<tk2dSprite>();
        _Shat = HatObject.GetComponent<tk2dSprite>();
		_Sstethoscpe= stethoscopObject.GetComponent<tk2dSprite>();
		_thumbbandage= thumbBandageObject.GetComponent<tk2dSprite>();
		_fingerbandage= fingerBandageObject.GetComponent<tk2dSprite>();
		_fingerbandage2= fingerBandageObject2.GetComponent<tk2dSprite>();
		
        // Sprite names are built from the stored index, so on a fresh entry with index 1 this asks
        // for thumbbandageThumbnail_1 and both finger sprites for finger_bandage_1; the two finger
        // objects always share one index.
        _thumbbandage.SetSprite(_thumbbandage.Collection.GetSpriteIdByName("thumbbandageThumbnail_" + GameManager.Instance.i_thumbBandage));
		_fingerbandage.SetSprite(_fingerbandage.Collection.GetSpriteIdByName("finger_bandage_" + GameManager.Instance.i_fingerBandage));
		_fingerbandage2.SetSprite(_fingerbandage2.Collection.GetSpriteIdByName("finger_bandage_" + GameManager.Instance.i_fingerBandage));
    }


    // Update is called once per frame
    void Update()
    {
 
    }



	/// <summary>
	/// Destroys every object held in GameManager.vegetableList and does nothing if the list is
	/// null; the list keeps its entries, which afterward refer to destroyed objects.
	/// </summary>
	public void destroyChilds(){
		if (GameManager.Instance.vegetableList != null) {
			for (int i=0;i<GameManager.Instance.vegetableList.Count;i++){
				Destroy(GameManager.Instance.vegetableList[i]);
			}
		}

		
	}

    /// <summary>
    /// Opens the finger bandage category; unlike the cloth, mask, stethoscope and hat handlers it
    /// leaves isdressupFirst unchanged.
    /// </summary>
    void fingerBandagesUp()
    {
        Debug.Log("here we go");
        DisableButtons();
        GameManager.Instance.b_IsDialogClicked = true;
        GameManager.Instance.s_DialogObjectName = "fingerbandages";
    }

    void thumbBandagesUp()
    {
        Debug.Log("here we go");
        DisableButtons();
        GameManager.Instance.b_IsDialogClicked = true;
        GameManager.Instance.s_DialogObjectName = "thumbbandages";
    }

     /// <summary>
     /// Opens the bandage category only when GameManager.readybandage is true; otherwise the click
     /// leaves the dialog state untouched.
     /// </summary>
     void BandageBtnUp()
     {
         if (GameManager.Instance.readybandage)
         {
             DisableButtons();
             GameManager.Instance.b_IsDialogClicked = true;
             GameManager.Instance.s_DialogObjectName = "bandage";
         }
     }

     void BtnCloth()
     {
         GameManager.Instance.isdressupFirst = true;
         DisableButtons();
         GameManager.Instance.b_IsDialogClicked = true;
         GameManager.Instance.s_DialogObjectName = "Cloth";
         Debug.Log("Shirt Selected");
     }

    void BtnMask()
    {
        GameManager.Instance.isdressupFirst = true;
        DisableButtons();
        GameManager.Instance.b_IsDialogClicked = true;
        GameManager.Instance.s_DialogObjectName = "Mask";
    }

	void Stethbtn()
	{
		GameManager.Instance.isdressupFirst = true;
		DisableButtons();
		GameManager.Instance.b_IsDialogClicked = true;
		GameManager.Instance.s_DialogObjectName = "stethoscope";
	}

    void hatbtn()
    {
        GameManager.Instance.isdressupFirst = true;
        DisableButtons();
        GameManager.Instance.b_IsDialogClicked = true;
        GameManager.Instance.s_DialogObjectName = "Hat";
    }

    void DisableButtons()
    {
    }

    /// <summary>
    /// Applies the choice for the category named in s_DialogObjectName; a name matching none of the
    /// branches only logs. pItemNumber is stored on GameManager first and then used to build the
    /// sprite name, so the number must match an existing sprite in the collection.
    /// </summary>
    public void addSelectedItem(int pItemNumber)
    {
        Debug.Log("Item Selected");
		if (GameManager.Instance.s_DialogObjectName.Equals("bandage"))
        {

			GameManager.Instance.i_Selectedbandage = pItemNumber;
			Debug.Log("Dress Selected"+pItemNumber);
			_SBandage = GameObject.Find("BandageObject").GetComponent<tk2dSprite>();
			
			if (_SBandage != null)
			{
				_SBandage.spriteId = GameManager.Instance.i_Selectedbandage;
			}
			// The band_ prefix plus the number selects the sprite, for example 2 gives band_2; the
			// two pointer objects are then moved over 0.1 seconds to fixed positions.
			_SBandage.SetSprite(_SBandage.Collection.GetSpriteIdByName("band_"+ GameManager.Instance.i_Selectedbandage));
			iTween.MoveTo(GameManager.Instance.pointer1,iTween.Hash("x",-2.494149,"y",0.6944465,"time",.1f,"onComplete","",
			                                                        "onCompleteTarget", this.gameObject));
			iTween.MoveTo(GameManager.Instance.pointer2,iTween.Hash("x",0.7186849,"y",-0.4493223,"time",.1f,"onComplete","",
			                                                        "onCompleteTarget", this.gameObject));


        }
		else if (GameManager.Instance.s_DialogObjectName.Equals("thumbbandages"))
		{
			GameObject.Find("goodjob").GetComponent<AudioSource>().Play();
			GameObject.Find("STITCH 01").GetComponent<AudioSource>().Play();
			Debug.Log("Inside the set sprite");
			
			GameManager.Instance.i_thumbBandage = pItemNumber;
			_thumbbandage = GameObject.Find("ThumbObject").GetComponent<tk2dSprite>();
			
			if (_thumbbandage != null)
			{
				_thumbbandage.SetSprite(_thumbbandage.Collection.GetSpriteIdByName("thumbbandageThumbnail_"+ GameManager.Instance.i_thumbBandage));
			}
			// A higher sortingOrder draws later within the same sorting layer, so the bandage at
			// 19 sits above items at 6 and below the particle burst at 30.
			_thumbbandage.GetComponent<Renderer>().sortingOrder=19;
			// Slides the finger bandage object and the thumb bandage button to fixed x and y
			// positions over 0.7 seconds.
			iTween.MoveTo(GameObject.Find("sprFingerBandage"),iTween.Hash("x",-2.25995,"y",-3.09052,"time",.7f));
			iTween.MoveTo(GameManager.Instance.sprThumbBandageBtn,iTween.Hash("x",-4.59572,"y",-1.70369,"time",.7f));
			
			GameObject.Find ("ParticleSystem").transform.GetComponent<Renderer>().sortingOrder=30;
			GameObject.Find ("ParticleSystem").GetComponent<ParticleSystem>().Play();
		}
		else if (GameManager.Instance.s_DialogObjectName.Equals("fingerbandages"))
		{
			GameObject.Find("beatiful").GetComponent<AudioSource>().Play();
			GameObject.Find("STITCH 01").GetComponent<AudioSource>().Play();
			Debug.Log("Inside the set sprite");
			
			// Both finger objects receive the same sprite, so one number, for example 4, shows
			// finger_bandage_4 on each.
			GameManager.Instance.i_fingerBandage = pItemNumber;
			_fingerbandage = GameObject.Find("FIngerObject").GetComponent<tk2dSprite>();
			
			if (_fingerbandage != null)
			{
				_fingerbandage.SetSprite(_fingerbandage.Collection.GetSpriteIdByName("finger_bandage_"+ GameManager.Instance.i_fingerBandage));
			}
			_fingerbandage.GetComponent<Renderer>().sortingOrder=19;

			_fingerbandage2 = GameObject.Find("FIngerObject2").GetComponent<tk2dSprite>();
			
			if (_fingerbandage2 != null)
			{
				_fingerbandage2.SetSprite(_fingerbandage2.Collection.GetSpriteIdByName("finger_bandage_"+ GameManager.Instance.i_fingerBandage));
			}
			_fingerbandage2.GetComponent<Renderer>().sortingOrder=19;
			// Loads the scene at build index 5; this call returns and the particle lines below
			// still run.
			Application.LoadLevel(5);
			
			GameObject.Find ("ParticleSystem").transform.GetComponent<Renderer>().sortingOrder=30;
			GameObject.Find ("ParticleSystem").GetComponent<ParticleSystem>().Play();
		}
		else if (GameManager.Instance.s_DialogObjectName.Equals("Mask"))
        {
			GameObject.Find("goodjob").GetComponent<AudioSource>().Play();
			Debug.Log("Inside the set sprite");
            
            GameManager.Instance.i_SelectedMask = pItemNumber;
            _SMask = GameObject.Find("MaskObject").GetComponent<tk2dSprite>();
			
            if (_SMask != null)
            {
                // Names follow the pattern mask (n), so pItemNumber 3 selects mask (3); the cloth,
                // hats and setho branches below use the same pattern.
                _SMask.SetSprite(_SMask.Collection.GetSpriteIdByName("mask ("+ GameManager.Instance.i_SelectedMask+")"));
            }
			
			_SMask.GetComponent<Renderer>().sortingOrder=6;
			
			
			GameObject.Find ("ParticleSystem").transform.GetComponent<Renderer>().sortingOrder=30;
			GameObject.Find ("ParticleSystem").GetComponent<ParticleSystem>().Play();
        }
        else if (GameManager.Instance.s_DialogObjectName.Equals("Cloth"))
        {
			GameObject.Find("beatiful").GetComponent<AudioSource>().Play();
            // Unlike the mask, hat and stethoscope branches, this one leaves the cloth sprite's
            // sortingOrder as it was.
            GameManager.Instance.i_SelectedCloth = pItemNumber;
            _SCloth = GameObject.Find("ClothObject").GetComponent<tk2dSprite>();
            if (_SCloth != null)
            {
                _SCloth.SetSprite(_SCloth.Collection.GetSpriteIdByName("cloth (" + GameManager.Instance.i_SelectedCloth + ")"));
            }
			
			GameObject.Find ("ParticleSystem").transform.GetComponent<Renderer>().sortingOrder=30;
			GameObject.Find ("ParticleSystem").GetComponent<ParticleSystem>().Play();
        }
        else if (GameManager.Instance.s_DialogObjectName.Equals("Hat"))
        {
			GameObject.Find("goodjob").GetComponent<AudioSource>().Play();
            GameManager.Instance.i_Selectedhat = pItemNumber;
            _Shat = GameObject.Find("HatObject").GetComponent<tk2dSprite>();
            if (_Shat != null)
            {
                _Shat.SetSprite(_Shat.Collection.GetSpriteIdByName("hats (" + GameManager.Instance.i_Selectedhat + ")"));
            }

			_Shat.GetComponent<Renderer>().sortingOrder=6;

			GameObject.Find ("ParticleSystem").transform.GetComponent<Renderer>().sortingOrder=30;
			GameObject.Find ("ParticleSystem").GetComponent<ParticleSystem>().Play();
        }
		else if (GameManager.Instance.s_DialogObjectName.Equals("stethoscope"))
		{
			GameObject.Find("amazing2").GetComponent<AudioSource>().Play();
			GameManager.Instance.i_Selectedstetho = pItemNumber;
			_Sstethoscpe= GameObject.Find("SethoObject").GetComponent<tk2dSprite>();
			if (_Sstethoscpe != null)
			{
				_Sstethoscpe.SetSprite(_Sstethoscpe.Collection.GetSpriteIdByName("setho (" + GameManager.Instance.i_Selectedstetho + ")"));
			}

			_Sstethoscpe.GetComponent<Renderer>().sortingOrder=6;
			
			GameObject.Find ("ParticleSystem").transform.GetComponent<Renderer>().sortingOrder=30;
			GameObject.Find ("ParticleSystem").GetComponent<ParticleSystem>().Play();
		}


    }
}
