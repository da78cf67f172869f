/*
 * Turns a pointer position into on-screen joypad feedback. Each frame Update reads either the
 * mouse or the first touch into xpos and ypos, then Setupjoypad enlarges whichever of the five
 * button objects the point falls on to 1.2 and sets the rest back to 1. That button scale is what
 * another script can read to tell which button is held. With troubleshooting on, two marker
 * objects follow the point and a text shows the touch count; with fps on, a text shows the frame
 * rate.
 */
using System;
using UnityEngine;

using UnityEngine.UI;


[Serializable]
public class joypad_buttons_pressed : MonoBehaviour {
	public GameObject show_touch_nummbers;
	/// <summary>
	/// Pointer position in screen pixels, rewritten by Update each frame and read by Setupjoypad
	/// and by the troubleshooting markers.
	/// </summary>
	public int xpos=0;
	public int ypos=0;
	/// <summary>
	/// Number of touches seen in the last touch-mode Update; it keeps its old value while the mouse
	/// is used.
	/// </summary>
	public int touchpad=0;
	/// <summary>
	/// When true the mouse position drives the joypad; when false touch input does.
	/// </summary>
	public bool UseMouseInstead=true;
	public bool troubleshooting=true;
	public bool fps=true;
	public GameObject fps_test;
	public GameObject troubleshootingX;
	public GameObject troubleshootingY;
	public int tpos=0;
	public int tpos2=0;
	public int tpos3=0;
	public GameObject refCanvas;
	public GameObject upbuttonwiggle;
	public GameObject downbuttonwiggle;
	public GameObject leftbuttonwiggle;
	public GameObject rightbuttonwiggle;
	public GameObject firebuttonwiggle;
	
	public virtual void Start (){
		// Fixed 480 by 320 full-screen resolution; the button centers in Setupjoypad and the 240
		// and 160 offsets in Update are pixel values inside this size.
		Screen. SetResolution ( 480, 320, true );
		// This local tpos hides the field of the same name, so the field keeps its value.
		int tpos=((int)xpos-240);
		var tpos2=troubleshootingX.transform.localPosition;
		var tpos3=tpos2.x=((float)tpos);
		troubleshootingX.transform.localPosition=tpos2;
		 tpos=((int)ypos-240);
		 tpos2=troubleshootingY.transform.localPosition;
		var tpos32=tpos2.y=((float)tpos);
		troubleshootingY.transform.localPosition=tpos2;
	}
	
	/// <summary>
	/// Tests the pointer against five fixed button centers, right (132,95), left (32,95), up
	/// (82,140), down (82,40) and fire (395,95), each in its own block. A Vector3 read from
	/// localScale is a copy, so each axis is changed on a local and written back.
	/// </summary>
	public virtual void Setupjoypad (){
		int xtest=0;
		int ytest=0;
		xtest=((int)xpos-132);
		ytest=((int)ypos-95);
		// Hit region is |dx| under 26 and |dx|+|dy| under 28, a diamond around the center.
		// Example: pointer (140,100) gives dx 8, dy 5, sum 13, so right grows; (150,110) gives sum
		// 33 and right stays at 1.
		if (((Mathf.Abs((int)xtest)<26))&&(((Mathf.Abs((int)ytest)+Mathf.Abs((int)xtest))<28))){
			var xx=1.2f;
			// Only x and y are scaled; z keeps its value.
			var tpos2=rightbuttonwiggle.transform.localScale;
			var tpos3=tpos2.x=((float)xx);
			rightbuttonwiggle.transform.localScale=tpos2;
			var xy=1.2f;
			var tpos22=rightbuttonwiggle.transform.localScale;
			var tpos32=tpos22.y=((float)xy);
			rightbuttonwiggle.transform.localScale=tpos22;
		}
		else {
			var xxx=1;
			var tpos23=rightbuttonwiggle.transform.localScale;
			var tpos33=tpos23.x=((float)xxx);
			rightbuttonwiggle.transform.localScale=tpos23;
			var jcxy=1;
			var tpos22c=rightbuttonwiggle.transform.localScale;
			var tpos32c=tpos22c.y=((float)jcxy);
			rightbuttonwiggle.transform.localScale=tpos22c;
		}
		xtest=((int)xpos-32);
		ytest=((int)ypos-95);
		if (((Mathf.Abs((int)xtest)<26))&&(((Mathf.Abs((int)ytest)+Mathf.Abs((int)xtest))<28))){
			var xx2=1.2f;
			var tpos24=leftbuttonwiggle.transform.localScale;
			var tpos34=tpos24.x=((float)xx2);
			leftbuttonwiggle.transform.localScale=tpos24;
			var xy2=1.2f;
			var tpos24c=leftbuttonwiggle.transform.localScale;
			var tpos34c=tpos24c.y=((float)xy2);
			leftbuttonwiggle.transform.localScale=tpos24c;
		}
		else {
			var xxxx=1;
			var tpos25=leftbuttonwiggle.transform.localScale;
			var tpos35=tpos25.x=((float)xxxx);
			leftbuttonwiggle.transform.localScale=tpos25;
			var xxy=1;
			var tpos24cx=leftbuttonwiggle.transform.localScale;
			var tpos34cx=tpos24cx.y=((float)xxy);
			leftbuttonwiggle.transform.localScale=tpos24cx;
		}
		xtest=((int)xpos-82);
		ytest=((int)ypos-140);
		if (((Mathf.Abs((int)xtest)<26))&&(((Mathf.Abs((int)ytest)+Mathf.Abs((int)xtest))<28))){
			var xx3=1.2f;
			var tpos26=upbuttonwiggle.transform.localScale;
			var tpos36=tpos26.x=((float)xx3);
			upbuttonwiggle.transform.localScale=tpos26;
			var xy3=1.2f;
			var tpos26c=upbuttonwiggle.transform.localScale;
			var tpos36c=tpos26c.y=((float)xy3);
			upbuttonwiggle.transform.localScale=tpos26c;
		}
		else {
			var xxxx2=1;
			var tpos27=upbuttonwiggle.transform.localScale;
			var tpos37=tpos27.x=((float)xxxx2);
			upbuttonwiggle.transform.localScale=tpos27;
			var xxy2=1;
			var tpos26cx=upbuttonwiggle.transform.localScale;
			var tpos36cx=tpos26cx.y=((float)xxy2);
			upbuttonwiggle.transform.localScale=tpos26cx;
		}
		xtest=((int)xpos-82);
		ytest=((int)ypos-40);
		if (((Mathf.Abs((int)xtest)<26))&&(((Mathf.Abs((int)ytest)+Mathf.Abs((int)xtest))<28))){
			var xx4=1.2f;
			var tpos28=downbuttonwiggle.transform.localScale;
			var tpos38=tpos28.x=((float)xx4);
			downbuttonwiggle.transform.localScale=tpos28;
			var xy4=1.2f;
			var tpos28c=downbuttonwiggle.transform.localScale;
			var tpos38c=tpos28c.y=((float)xy4);
			downbuttonwiggle.transform.localScale=tpos28c;
		}
		else {
			var xxxx3=1;
			var tpos29=downbuttonwiggle.transform.localScale;
			var tpos39=tpos29.x=((float)xxxx3);
			downbuttonwiggle.transform.localScale=tpos29;
			var xxy3=1;
			var tpos28cx=downbuttonwiggle.transform.localScale;
			var tpos38cx=tpos28cx.y=((float)xxy3);
			downbuttonwiggle.transform.localScale=tpos28cx;
		}
		xtest=((int)xpos-395);
		ytest=((int)ypos-95);
		if (((Mathf.Abs((int)xtest)<26))&&(((Mathf.Abs((int)ytest)+Mathf.Abs((int)xtest))<28))){
			var xx5=1.2f;
			var tpos210=firebuttonwiggle.transform.localScale;
			var tpos310=tpos210.x=((float)xx5);
			firebuttonwiggle.transform.localScale=tpos210;
			var xy5=1.2f;
			var tpos210c=firebuttonwiggle.transform.localScale;
			var tpos310c=tpos210c.y=((float)xy5);
			firebuttonwiggle.transform.localScale=tpos210c;
		}
		else {
			var xxxx4=1;
			var tpos215=firebuttonwiggle.transform.localScale;
			var tpos315=tpos215.x=((float)xxxx4);
			firebuttonwiggle.transform.localScale=tpos215;
			var xxy4=1;
			var tpos210cx=firebuttonwiggle.transform.localScale;
			var tpos310cx=tpos210cx.y=((float)xxy4);
			firebuttonwiggle.transform.localScale=tpos210cx;
		}
	}
	
	public virtual void Update (){
		if ((fps==true)){
			// Rate from a single frame's delta, so the shown value changes every frame; a delta of
			// 0.02 s shows 50.
			float frameRate=( 1 / Time.deltaTime);
			((Text)fps_test.GetComponent(typeof(Text))).text=frameRate.ToString();
		}
		if ((UseMouseInstead==true)){
			// Mouse position is in screen pixels with its origin at the bottom left, cast down to
			// whole pixels.
			xpos=((int)Input.mousePosition.x);
			ypos=((int)Input.mousePosition.y);
			Setupjoypad();
		}
		if ((UseMouseInstead==false)){
			var tx=Input.touches;
			touchpad=0;
			// Every touch is counted, but only the first one (index 0) sets the position, so a
			// second finger never presses a button.
			for (int fi=0;fi < Input.touchCount;fi++){
				touchpad++;
				if ((fi==0)){
					xpos=((int)tx[fi].position.x);
					ypos=((int)tx[fi].position.y);
				}
			}
			// With no touch the point goes to (0,0), which lies outside every hit region (the
			// nearest center, left at (32,95), has |dx| 32), so Setupjoypad returns all buttons to
			// scale 1.
			if ((touchpad==0)){
				xpos=0;
				ypos=0;
                Setupjoypad();
			}
			else {
                Setupjoypad();
			}
			if ((troubleshooting==true)){
				((Text)show_touch_nummbers.GetComponent(typeof(Text))).text=touchpad.ToString();
			}
		}
		if ((troubleshooting)){
			// Offsets by half of the 480 by 320 screen, so a pointer at (240,160) puts both
			// markers at local position 0.
			int tpos8=((int)xpos-240);
			var tpos28=troubleshootingX.transform.localPosition;
			var tpos58=tpos28.x=((float)tpos8);
			troubleshootingX.transform.localPosition=tpos28;
			int tpos9=((int)ypos-160);
			var tpos26=troubleshootingY.transform.localPosition;
			var tpos54=tpos26.y=((float)tpos9);
			troubleshootingY.transform.localPosition=tpos26;
		}
	}
}
