/*
 * Runs a five-level picker screen built from one preview sprite, back and next arrows (nav1, nav2)
 * and a play button, all found by name with GameObject.Find. navCounter holds the shown position,
 * 1 to 5. selectionNextNav and selectionBackNav step that counter, swap the preview sprite, and
 * enable the play button or fade it to half alpha depending on the matching
 * GameManager.Instance.isLevel flag, then slide the preview in with iTween. playBtnPressed reads
 * navCounter to set GameManager level and sound flags before loading scene index 2, and Start
 * unpauses audio and may show an ad.
 */
using UnityEngine;

public class LevelSelection : MonoBehaviour {

    /// <summary>
    /// The isBtn flags record which position was last found unlocked by a nav step, with at most
    /// one set at a time; isBtn1 starts true because position 1 is the first view.
    /// </summary>
    private bool isBtn1=true;
    private bool isBtn2;
    private bool isBtn3;
    private bool isBtn4;
    private bool isBtn5;
    /// <summary>
    /// Current preview position, 1 to 5. It starts at 1 to match the level 1 image shown when the
    /// scene opens.
    /// </summary>
    private int navCounter=1;
    /// <summary>
    /// Set true at the start of every nav step and false again when a step lands on either end, 1
    /// or 5.
    /// </summary>
    private bool isNavStart;
    
    private bool isfirst;
    
    // Use this for initialization
    private void Start () {

        // Resumes global audio in case it was left paused before this scene loaded.
        AudioListener.pause=false;
        // Each branch matches one pattern where levels 1 to N are set and the rest are clear, and
        // writes that same pattern back. Any other combination of flags matches no branch and
        // stays as it is.
        if(GameManager.Instance.isLevel1 && !GameManager.Instance.isLevel2 && !GameManager.Instance.isLevel3 && !GameManager.Instance.isLevel4 && !GameManager.Instance.isLevel5)
        {
            GameManager.Instance.isLevel1=true;
            GameManager.Instance.isLevel2=false;
            GameManager.Instance.isLevel3=false;
            GameManager.Instance.isLevel4=false;
            GameManager.Instance.isLevel5=false;
        }
        else if(GameManager.Instance.isLevel1 && GameManager.Instance.isLevel2 && !GameManager.Instance.isLevel3 && !GameManager.Instance.isLevel4 && !GameManager.Instance.isLevel5)
        {
            GameManager.Instance.isLevel1=true;
            GameManager.Instance.isLevel2=true;
            GameManager.Instance.isLevel3=false;
            GameManager.Instance.isLevel4=false;
            GameManager.Instance.isLevel5=false;
        }
        else if(GameManager.Instance.isLevel1 && GameManager.Instance.isLevel2 && GameManager.Instance.isLevel3 && !GameManager.Instance.isLevel4 && !GameManager.Instance.isLevel5)
        {
            GameManager.Instance.isLevel1=true;
            GameManager.Instance.isLevel2=true;
            GameManager.Instance.isLevel3=true;
            GameManager.Instance.isLevel4=false;
            GameManager.Instance.isLevel5=false;
        }
        else if(GameManager.Instance.isLevel1 && GameManager.Instance.isLevel2 && GameManager.Instance.isLevel3 && GameManager.Instance.isLevel4 && !GameManager.Instance.isLevel5)
        {
            GameManager.Instance.isLevel1=true;
            GameManager.Instance.isLevel2=true;
            GameManager.Instance.isLevel3=true;
            GameManager.Instance.isLevel4=true;
            GameManager.Instance.isLevel5=false;
        }
        else if(GameManager.Instance.isLevel1 && GameManager.Instance.isLevel2 && GameManager.Instance.isLevel3 && GameManager.Instance.isLevel4 && GameManager.Instance.isLevel5)
        {
            GameManager.Instance.isLevel1=true;
            GameManager.Instance.isLevel2=true;
            GameManager.Instance.isLevel3=true;
            GameManager.Instance.isLevel4=true;
            GameManager.Instance.isLevel5=true;
        }
        // The key defaults to true when it was never saved, so the ad is shown until ad removal
        // has been stored as false.
        if(PlayerPrefsX.GetBool("REMOVEAD_LOCKED",true)){
            ConsoliAds.Instance.ShowAd(1);
        }
    }
	
    // Update is called once per frame
    private void Update () {

        // Casts a ray from the main camera through the cursor every frame. Camera.main must
        // resolve to a camera tagged MainCamera or this line throws.
        Ray ray=Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;
        if(Physics.Raycast(ray, out hit)){
            // Only a left click that hits a collider is handled, and its object name is logged.
            if(Input.GetMouseButtonDown(0)){
                Debug.Log ("inside update mousebtndown on"+hit.transform.name);
                if(hit.transform.name.Contains("playBtn") && isBtn1){
                }
            }
        }
    }
    /// <summary>
    /// Marks the level at navCounter as chosen and loads scene 2. For navCounter 3, it clears
    /// soundVlue3, sets soundVlue2 and soundVlue1, and sets isLevel3. Positions above the chosen
    /// one are not touched.
    /// </summary>
    void playBtnPressed(){
        AudioListener.pause=false;
        if(navCounter==1){
            GameManager.Instance.soundVlue1=false;
            GameManager.Instance.isLevel1=true;
        }
        if(navCounter==2){
            print("btn 2");
            GameManager.Instance.soundVlue2=false;
            GameManager.Instance.soundVlue1=true;
            GameManager.Instance.isLevel2=true;
        }
        if(navCounter==3){
            GameManager.Instance.soundVlue3=false;
            GameManager.Instance.soundVlue2=true;
            GameManager.Instance.soundVlue1=true;
            GameManager.Instance.isLevel3=true;
        }
        if(navCounter==4){
            GameManager.Instance.soundVlue4=false;
            GameManager.Instance.soundVlue3=true;
            GameManager.Instance.soundVlue2=true;
            GameManager.Instance.soundVlue1=true;
            GameManager.Instance.isLevel4=true;
        }
        if(navCounter==5){
            GameManager.Instance.soundVlue5=false;
            GameManager.Instance.soundVlue4=true;
            GameManager.Instance.soundVlue3=true;
            GameManager.Instance.soundVlue2=true;
            GameManager.Instance.soundVlue1=true;
            GameManager.Instance.isLevel5=true;
        }

        // Application.LoadLevel takes a build index, so this depends on the scene order in the
        // build settings.
        Application.LoadLevel(2);

    
    }
    void backBtnPressed(){
        // Leaves the picker for the scene at build index 3.
        Application.LoadLevel(3);
    }
    /// <summary>
    /// Clears the flags for positions 2 to 5 when the shown level is locked; isBtn1 is not changed
    /// here.
    /// </summary>
    void btnDiasble(){
        isBtn2=false;
        isBtn3=false;
        isBtn4=false;
        isBtn5=false;
    }
    /// <summary>
    /// Steps one level back. It places the preview off to the left and decrements the counter, then
    /// updates the sprite, play button and arrows for the new position before tweening the preview
    /// into view.
    /// </summary>
    public void selectionBackNav(){

        isNavStart=true;
        GameObject.Find("SelectionImage").transform.localPosition=new Vector3(-9.31F,-0.09287673F,0f);
        if(isNavStart){
            navCounter--;
        }
        // The counter only reaches 0 when back is pressed at position 1. It is clamped back to 1
        // and only the arrows are reset, leaving the sprite and play button as they were.
        if(navCounter<=0)
        {
            navCounter=1;
            //nav1 disable
            GameObject.Find("nav1").GetComponent<tk2dButton>().enabled=false;
            GameObject.Find("nav1").GetComponent<tk2dSprite>().color=new Color(1F, 1F, 1F, 0.4F);
            //nav2 enable
            GameObject.Find("nav2").GetComponent<tk2dButton>().enabled=true;
            GameObject.Find("nav2").GetComponent<tk2dSprite>().color=new Color(1F, 1F, 1F, 1F);
        }
        else if(navCounter==2){
            GameObject.Find("SelectionImage").GetComponent<tk2dSprite>().SetSprite("lvl 2");
            if(GameManager.Instance.isLevel2){
                //enable play button
                GameObject.Find("playBtn").GetComponent<tk2dButton>().enabled=true;
                GameObject.Find("playBtn").GetComponent<tk2dSprite>().color=new Color(1F, 1F, 1F, 1F);
                isBtn1=false;
                isBtn2=true;isBtn3=false;isBtn4=false;isBtn5=false;
            }else{
                GameObject.Find("playBtn").GetComponent<tk2dButton>().enabled=false;
                GameObject.Find("playBtn").GetComponent<tk2dSprite>().color=new Color(1F, 1F, 1F, 0.5F);
                btnDiasble();
            }
        }else if(navCounter==3){
            GameObject.Find("SelectionImage").GetComponent<tk2dSprite>().SetSprite("lvl 3");
            if(GameManager.Instance.isLevel3){
                //enable play button
                GameObject.Find("playBtn").GetComponent<tk2dButton>().enabled=true;
                GameObject.Find("playBtn").GetComponent<tk2dSprite>().color=new Color(1F, 1F, 1F, 1F);
                isBtn1=false;
                isBtn2=false;isBtn3=true;isBtn4=false;isBtn5=false;
            }else{
                GameObject.Find("playBtn").GetComponent<tk2dButton>().enabled=false;
                GameObject.Find("playBtn").GetComponent<tk2dSprite>().color=new Color(1F, 1F, 1F, 0.5F);
                btnDiasble();
            }
        }else if(navCounter==4){
            GameObject.Find("SelectionImage").GetComponent<tk2dSprite>().SetSprite("lvl 4");
            if(GameManager.Instance.isLevel4){
                //enable play button
                GameObject.Find("playBtn").GetComponent<tk2dButton>().enabled=true;
                GameObject.Find("playBtn").GetComponent<tk2dSprite>().color=new Color(1F, 1F, 1F, 1F);
                isBtn1=false;isBtn2=false;isBtn3=false;isBtn4=true;isBtn5=false;
            }else{
                GameObject.Find("playBtn").GetComponent<tk2dButton>().enabled=false;
                GameObject.Find("playBtn").GetComponent<tk2dSprite>().color=new Color(1F, 1F, 1F, 0.5F);
                btnDiasble();
            }
        }
        //if back nav button counter ==1
        else if(navCounter==1){
            // Landing on 1 also restores the level 1 sprite, ends the step, greys out the back
            // arrow and re-enables next.
            if(GameManager.Instance.isLevel1){
                //enable play button
                GameObject.Find("playBtn").GetComponent<tk2dButton>().enabled=true;
                GameObject.Find("playBtn").GetComponent<tk2dSprite>().color=new Color(1F, 1F, 1F, 1F);
                isBtn1=true;
                isBtn2=false;isBtn3=false;isBtn4=false;isBtn5=false;
            }else{
                GameObject.Find("playBtn").GetComponent<tk2dButton>().enabled=false;
                GameObject.Find("playBtn").GetComponent<tk2dSprite>().color=new Color(1F, 1F, 1F, 0.5F);
                btnDiasble();
            }
            GameObject.Find("SelectionImage").GetComponent<tk2dSprite>().SetSprite("_0005_level-1");
            isNavStart=false;
            //disable back button
            GameObject.Find("nav1").GetComponent<tk2dButton>().enabled=false;
            GameObject.Find("nav1").GetComponent<tk2dSprite>().color=new Color(1F, 1F, 1F, 0.4F);

            //enable next button
            GameObject.Find("nav2").GetComponent<tk2dButton>().enabled=true;
            GameObject.Find("nav2").GetComponent<tk2dSprite>().color=new Color(1F, 1F, 1F, 1F);
        }

        // Slides the preview from its off-screen start to x about -0.07 over 0.4 seconds with an
        // elastic ease. onComplete is an empty string, so no callback is named.
        iTween.MoveTo(GameObject.Find("SelectionImage"),iTween.Hash("x", -0.06965721f, "time", 0.4F, "easetype", iTween.EaseType.easeInElastic, "onComplete", string.Empty, "onCompleteTarget", gameObject));

    }
    /// <summary>
    /// Steps one level forward, the mirror of selectionBackNav. The preview starts off to the right
    /// at x 8.99, and the back arrow is greyed out at the start of every forward step.
    /// </summary>
    public void selectionNextNav(){
        isNavStart=true;
        GameObject.Find("SelectionImage").transform.localPosition=new Vector3(8.99F,-0.09287673F,0f);
        //disable back button
        GameObject.Find("nav1").GetComponent<tk2dButton>().enabled=false;
        GameObject.Find("nav1").GetComponent<tk2dSprite>().color=new Color(1F, 1F, 1F, 0.4F);

        // There is no branch for 1 here, because incrementing from at least 1 always gives 2 or
        // more. Pressing next at 1 with level 2 unlocked gives counter 2, sprite "lvl 2", an
        // enabled play button and only isBtn2 set.
        if(isNavStart){
            navCounter++;
        }
        if(navCounter==2){
            GameObject.Find("SelectionImage").GetComponent<tk2dSprite>().SetSprite("lvl 2");
            //counter level 2 is locked or unlocked
            print("level 2 is "+GameManager.Instance.isLevel2);
            if(GameManager.Instance.isLevel2){
                //enable play button
                GameObject.Find("playBtn").GetComponent<tk2dButton>().enabled=true;
                GameObject.Find("playBtn").GetComponent<tk2dSprite>().color=new Color(1F, 1F, 1F, 1F);
                isBtn2=true;
                isBtn3=false;
                isBtn4=false;
                isBtn5=false;
                isBtn1=false;
            }else{
                GameObject.Find("playBtn").GetComponent<tk2dButton>().enabled=false;
                GameObject.Find("playBtn").GetComponent<tk2dSprite>().color=new Color(1F, 1F, 1F, 0.5F);
                btnDiasble();
            }
        }else if(navCounter==3){
            GameObject.Find("SelectionImage").GetComponent<tk2dSprite>().SetSprite("lvl 3");
            if(GameManager.Instance.isLevel3){
                //enable play button
                GameObject.Find("playBtn").GetComponent<tk2dButton>().enabled=true;
                GameObject.Find("playBtn").GetComponent<tk2dSprite>().color=new Color(1F, 1F, 1F, 1F);
                isBtn2=false;isBtn3=true;isBtn4=false;isBtn5=false;isBtn1=false;
            }else{
                GameObject.Find("playBtn").GetComponent<tk2dButton>().enabled=false;
                GameObject.Find("playBtn").GetComponent<tk2dSprite>().color=new Color(1F, 1F, 1F, 0.5F);
                btnDiasble();
            }
        }else if(navCounter==4){
           GameObject.Find("SelectionImage").GetComponent<tk2dSprite>().SetSprite("lvl 4");
            if(GameManager.Instance.isLevel4){
                //enable play button
                GameObject.Find("playBtn").GetComponent<tk2dButton>().enabled=true;
                GameObject.Find("playBtn").GetComponent<tk2dSprite>().color=new Color(1F, 1F, 1F, 1F);
                isBtn2=false;isBtn3=false;isBtn4=true;isBtn5=false;isBtn1=false;
            }else{
                GameObject.Find("playBtn").GetComponent<tk2dButton>().enabled=false;
                GameObject.Find("playBtn").GetComponent<tk2dSprite>().color=new Color(1F, 1F, 1F, 0.5F);
                btnDiasble();
            }
        }else if(navCounter==5){
           GameObject.Find("SelectionImage").GetComponent<tk2dSprite>().SetSprite("lvl 5");
            if(GameManager.Instance.isLevel5){
                //enable play button
                GameObject.Find("playBtn").GetComponent<tk2dButton>().enabled=true;
                GameObject.Find("playBtn").GetComponent<tk2dSprite>().color=new Color(1F, 1F, 1F, 1F);
                isBtn2=false;isBtn3=false;isBtn4=false;isBtn5=true;isBtn1=false;
            }else{
                GameObject.Find("playBtn").GetComponent<tk2dButton>().enabled=false;
                GameObject.Find("playBtn").GetComponent<tk2dSprite>().color=new Color(1F, 1F, 1F, 0.5F);
                btnDiasble();
            }
           isNavStart=false;
            //enable back button
            GameObject.Find("nav1").GetComponent<tk2dButton>().enabled=true;
            GameObject.Find("nav1").GetComponent<tk2dSprite>().color=new Color(1F, 1F, 1F, 1F);
            
            //disable next button
            GameObject.Find("nav2").GetComponent<tk2dButton>().enabled=false;
            GameObject.Find("nav2").GetComponent<tk2dSprite>().color=new Color(1F, 1F, 1F, 0.4F);
        }

        // Uses the same tween as the back step, so both directions end at the same resting x.
        iTween.MoveTo(GameObject.Find("SelectionImage"),iTween.Hash("x", -0.06965721f, "time", 0.4F, "easetype", iTween.EaseType.easeInElastic, "onComplete", string.Empty, "onCompleteTarget", gameObject));
    }

	
    
}
