/*
 * Plays animations on Anim from arrow keys or from the joypad button objects, after a three-second
 * start delay. A button counts as held when its x scale is above 1, which is what
 * joypad_buttons_pressed sets for the button under the pointer; if no key or button is held,
 * "idle" plays.
 */
using System;
using UnityEngine;


[Serializable]
public class place_on_animation_control : MonoBehaviour {
	public GameObject upbuttonwiggle;
	public GameObject downbuttonwiggle;
	public GameObject leftbuttonwiggle;
	public GameObject rightbuttonwiggle;
	public int xxpos=0;
	public int yypos=0;
	public float timetest=0;
	public Animator Anim;
	public bool motion=false;
	
	public virtual void Start (){
		Anim.Play("idle");
	}
	
	public virtual void Update (){
		// Play time is accumulated only until the three-second threshold is passed, then counting
		// stops.
		if ((timetest < 3)){
			timetest +=( Time.deltaTime);
		}
		if ((timetest > 3)){
			bool foundinputpress=false;
			if ((Input.GetKey("left"))){
				foundinputpress=true;
				Anim.Play("back");
			}
			if ((leftbuttonwiggle.transform.localScale.x > 1)){
				foundinputpress=true;
				Anim.Play("back");
			}
			if ((Input.GetKey("right"))){
				foundinputpress=true;
				Anim.Play("fwd");
			}
			if ((rightbuttonwiggle.transform.localScale.x > 1)){
				foundinputpress=true;
				Anim.Play("fwd");
			}
			if ((Input.GetKey("up"))){
				foundinputpress=true;
				Anim.Play("left");
			}
			if ((upbuttonwiggle.transform.localScale.x > 1)){
				foundinputpress=true;
				Anim.Play("left");
			}
			// Down plays the same "left" clip as up.
			if ((Input.GetKey("down"))){
				foundinputpress=true;
				Anim.Play("left");
			}
			if ((downbuttonwiggle.transform.localScale.x > 1)){
				foundinputpress=true;
				Anim.Play("left");
			}
			if ((Input.GetKey("space"))){
			}
			if (( !foundinputpress  )){
				Anim.Play("idle");
			}
		}
	}
}
