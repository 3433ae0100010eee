/*
 * Walks customer sprites to their serving spots and plays a delayed voice prompt. customerFunc
 * reads the shared customerCounter, picks the sprite with that number and tweens it linearly over
 * 6.1 seconds to a fixed y position; when the walk ends, iTween calls itemOnBubbleShown on this
 * object. Counters 3 to 13 only move a sprite when the matching pairOf flag is set, so callers
 * must set the flag before advancing the counter.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class GamePlayKitchen : MonoBehaviour {

	/// <summary>
	/// Coroutine, so it only runs when started with StartCoroutine; it waits one second, then plays
	/// the prompt clip.
	/// </summary>
	IEnumerator serveAtleast()
	{
		yield return new WaitForSeconds (1f);
		// GameObject.Find only sees active objects, so the prompt object must be active when the
		// second elapses or this line throws.
		GameObject.Find ("SERVER AT LEAST 3 CUSTOMERS").GetComponent<AudioSource> ().Play ();
	}

	
	/// <summary>
	/// Counters 1 and 2 move regardless of any flag; a counter outside 1 to 13, or one whose flag
	/// is false, moves nothing and itemOnBubbleShown is never called.
	/// </summary>
	void customerFunc()
	{
		if(customerCounter == 1)
		{
			// Only three x targets are used: 2.561424, -1.446907, and -2.595741, which is for
			// counter 5 alone.
			iTween.MoveTo(GameObject.Find("sprCharacter1"),  iTween.Hash("x",2.561424,"y",0.1779598,"time",6.1f,"onComplete", "itemOnBubbleShown", "easetype", iTween.EaseType.linear,"onCompleteTarget",gameObject));
		}
		else if(customerCounter == 2)
		{
			iTween.MoveTo(GameObject.Find("sprCharacter2"),  iTween.Hash("x",-1.446907,"y",0.1779598,"time",6.1f,"onComplete", "itemOnBubbleShown", "easetype", iTween.EaseType.linear,"onCompleteTarget",gameObject));
		}
		
		if(pairOfThreeCustomers)
		{
			if(customerCounter == 3)
			{
				iTween.MoveTo(GameObject.Find("sprCharacter3"),  iTween.Hash("x",2.561424,"y",0.1779598,"time",6.1f,"onComplete", "itemOnBubbleShown", "easetype", iTween.EaseType.linear,"onCompleteTarget",gameObject));
			}
			else if(customerCounter == 4)
			{
				iTween.MoveTo(GameObject.Find("sprCharacter4"),  iTween.Hash("x",-1.446907,"y",0.1779598,"time",6.1f,"onComplete", "itemOnBubbleShown", "easetype", iTween.EaseType.linear,"onCompleteTarget",gameObject));
			}
			else if(customerCounter == 5)
			{
				iTween.MoveTo(GameObject.Find("sprCharacter5"),  iTween.Hash("x",-2.595741,"y",0.1779598,"time",6.1f,"onComplete", "itemOnBubbleShown", "easetype", iTween.EaseType.linear,"onCompleteTarget",gameObject));
			}
		}

		// The flags are tested separately rather than with else-if, but their counter ranges never
		// overlap, so at most one sprite moves per call.
		if(pairOfTwoCustomers)
		{
			if(customerCounter == 6)
			{
				iTween.MoveTo(GameObject.Find("sprCharacter6"),  iTween.Hash("x",2.561424,"y",0.1779598,"time",6.1f,"onComplete", "itemOnBubbleShown", "easetype", iTween.EaseType.linear,"onCompleteTarget",gameObject));
			}
			else if(customerCounter == 7)
			{
				iTween.MoveTo(GameObject.Find("sprCharacter7"),  iTween.Hash("x",-1.446907,"y",0.1779598,"time",6.1f,"onComplete", "itemOnBubbleShown", "easetype", iTween.EaseType.linear,"onCompleteTarget",gameObject));
			}

		}

		if(pairOfTwoCustomersLevel3)
		{
			if(customerCounter == 8)
			{
				iTween.MoveTo(GameObject.Find("sprCharacter8"),  iTween.Hash("x",2.561424,"y",0.1779598,"time",6.1f,"onComplete", "itemOnBubbleShown", "easetype", iTween.EaseType.linear,"onCompleteTarget",gameObject));
			}
			else if(customerCounter == 9)
			{
				iTween.MoveTo(GameObject.Find("sprCharacter9"),  iTween.Hash("x",-1.446907,"y",0.1779598,"time",6.1f,"onComplete", "itemOnBubbleShown", "easetype", iTween.EaseType.linear,"onCompleteTarget",gameObject));
			}
		}

		if(pairOfTwoCustomersLevel4)
		{
			if(customerCounter == 10)
			{
				iTween.MoveTo(GameObject.Find("sprCharacter10"),  iTween.Hash("x",2.561424,"y",0.1779598,"time",6.1f,"onComplete", "itemOnBubbleShown", "easetype", iTween.EaseType.linear,"onCompleteTarget",gameObject));
			}
			else if(customerCounter == 11)
			{
				iTween.MoveTo(GameObject.Find("sprCharacter11"),  iTween.Hash("x",-1.446907,"y",0.1779598,"time",6.1f,"onComplete", "itemOnBubbleShown", "easetype", iTween.EaseType.linear,"onCompleteTarget",gameObject));
			}
		}

		if(pairOfTwoCustomersLevel5)
		{
			if(customerCounter == 12)
			{
				iTween.MoveTo(GameObject.Find("sprCharacter12"),  iTween.Hash("x",2.561424,"y",0.1779598,"time",6.1f,"onComplete", "itemOnBubbleShown", "easetype", iTween.EaseType.linear,"onCompleteTarget",gameObject));
			}
			else if(customerCounter == 13)
			{
				iTween.MoveTo(GameObject.Find("sprCharacter13"),  iTween.Hash("x",-1.446907,"y",0.1779598,"time",6.1f,"onComplete", "itemOnBubbleShown", "easetype", iTween.EaseType.linear,"onCompleteTarget",gameObject));
			}
			
		}
	}
}
