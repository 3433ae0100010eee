/*
 * Hit-tests the sprite by hand. On each mouse release whose pointer lies inside a screen rectangle
 * built from the sprite bounds, it raises TouchDown_Click_Event. A press inside the rectangle does
 * nothing on its own.
 */
using UnityEngine;
using System;

public class SSButton : MonoBehaviour {
	public event Action TouchDown_Click_Event;
	tk2dSprite sprite;
	public Sprite texture1,texture2;
	GameObject obj;
	MeshRenderer render;
	float speed = 10f;
	iTween.EaseType easeType;

		void Start ()
		{

		Debug.Log ("Second");
		// Update relies on sprite from here when it builds the rectangle.
		sprite=this.GetComponent<tk2dSprite>();
		}

		void Update(){

			
		// Input.mousePosition counts y from the bottom and this Rect counts from the top, so y is
		// flipped.
		Vector2 mousePos2D=new Vector2(Input.mousePosition.x,Screen.height-Input.mousePosition.y);
			
		if(Input.GetMouseButtonDown(0)){
			
			if(createRect().Contains(mousePos2D))
			{
			}
			
		}else if(Input.GetMouseButtonUp(0)){
			if(createRect().Contains(mousePos2D))
			{
							
				if(TouchDown_Click_Event!=null){
					TouchDown_Click_Event();
					}
			}
			
		} 
			
		}

		Rect createRect(){

			// Centres the rectangle on the object's screen point: the size is the sprite's world
			// size times 100, passed through Utils.getX or Utils.getY, and half of it is
			// subtracted on each axis.
			return new Rect(Camera.main.WorldToScreenPoint(transform.position).x-Utils.getX(sprite.GetBounds().size.x*100)/2,
				                   Screen.height-Camera.main.WorldToScreenPoint(transform.position).y-Utils.getY(sprite.GetBounds().size.y*100)/2,
				                   Utils.getX(sprite.GetBounds().size.x*100),Utils.getY(sprite.GetBounds().size.y*100));

		}
}
