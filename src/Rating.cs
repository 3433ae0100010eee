/*
 * Drives the rating dialog. Start pulses the Rate object by ping-ponging its x scale. SendEmail
 * and rateUs both slide this object out to x -66 over 0.5 s and open an external link. rateUs also
 * saves RatingDialogs as true, which stops Mainmenu from showing the dialog again.
 */
using UnityEngine;
using SmartLocalization;

public class Rating : MonoBehaviour {

	GameObject rateUsDialog;

	// Use this for initialization
	void Start () {
		rateUsDialog = GameObject.Find ("RatingDialog");
		iTween.ScaleTo(GameObject.Find("Rate"),iTween.Hash("x",0.98,"loopType",iTween.LoopType.pingPong,"speed",0.1f,"easeType",iTween.EaseType.linear));

	}

	// Update is called once per frame
	void Update () {
	
	}

	public void SendEmail() {

		iTween.MoveTo (gameObject, iTween.Hash ("position", new Vector3 (-66, gameObject.transform.position.y, 0), "easeType", iTween.EaseType.linear, "time", 0.5f, "oncompletetarget", gameObject));
		string email = "feedback@studio.example";
		string subject = MyEscapeURL ("Feeback: Kitchen Fever | v1.10 | IOS");
		string body = MyEscapeURL ("");
		Application.OpenURL ("mailto:" + email + "?subject=" + subject + "&body=" + body);

	}

	string MyEscapeURL (string url) {
		return WWW.EscapeURL(url).Replace("+","%20");
	}

	public void rateUs() {
		iTween.MoveTo (gameObject, iTween.Hash ("position", new Vector3 (-66, gameObject.transform.position.y, 0), "easeType", iTween.EaseType.linear, "time", 0.5f, "oncompletetarget", gameObject));
		PlayerPrefsX.SetBool ("RatingDialogs",true);
		PlayerPrefs.SetString ("RatingDate", System.DateTime.Now.ToString ());
		Application.OpenURL("https://itunes.apple.com/us/app/kitchen-fever-burger-maker/id973036905?ls=1&mt=8");
	}

	public void destroyDialog()
	{
		Destroy(GameObject.Find("RatingDialog"));
	}
}
