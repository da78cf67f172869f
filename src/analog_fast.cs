using UnityEngine;

[System.Serializable]
public class analog_fast : MonoBehaviour
{
	public GameObject mssg_tsg;
	public GameObject targeted;
	public GameObject speedup;
	public string joypad_string_data = "none.";
	public GameObject analog_stick;
	public GameObject analog_button;
	public GameObject analog_xaxis;
	public GameObject analog_yaxis;
	public GameObject analog_bpress;
	public GameObject show_touch_nummbers;
	public Animator Anim_speedup;
	public Animator Anim_target;
	public float timetemp = 0f;
	public int timecount = 0;
	public int offsety = 0;
	public int offsetx = 0;
	public int offsetz = 0;
	public int xpos = 0;
	public int ypos = 0;
	public int touchpad = 0;
	public float sequence1 = 0f;
	public bool speedtest_pressedflag = false;
	public bool targettest_pressedflag = false;
	public bool UseMouseInstead = true;
	public bool troubleshooting = true;
	public bool fps = true;
	public GameObject fps_test;
	public GameObject troubleshootingX;
	public GameObject troubleshootingY;
	public int tpos = 0;
	public int tpos2 = 0;
	public int tpos3 = 0;
	public int ttx = 0;
	public int tty = 0;
	public GameObject refCanvas;
	public GameObject upbuttonwiggle;
	public GameObject downbuttonwiggle;
	public GameObject leftbuttonwiggle;
	public GameObject rightbuttonwiggle;
	public GameObject firebuttonwiggle;
	public virtual void Start()
	{
		// A stored FPS of 1 can only switch the counter on. When the key is absent, fps keeps its
		// inspector value.
		if (PlayerPrefs.GetInt("FPS") == 1)
			fps = true;
		timetemp = Time.deltaTime;
		// The stick, fire and bonus hit areas below use fixed pixel coordinates, and they match
		// this 480x320 screen.
		Screen.SetResolution(480, 320, true);
		var newPos = troubleshootingX.transform.localPosition;
		// Parks the troubleshooting markers at -600, away from the visible area, until Update
		// moves them.
		newPos.x = -600;
		troubleshootingX.transform.localPosition = newPos;
		newPos = troubleshootingY.transform.localPosition;
		newPos.y = -600;
		troubleshootingY.transform.localPosition = newPos;
		// The stick's rest position. Its offsets are added to this, and the reset path returns to
		// it.
		offsety = (int) analog_stick.transform.localPosition.y;
		offsetx = (int) analog_stick.transform.localPosition.x;
		offsetz = (int) analog_button.transform.localPosition.z;
	}

	public virtual void Setupjoypad()
	{
		int yFromCentre = 0;
		int xFromCentre = 0;
		xFromCentre = xpos - 74;
		yFromCentre = ypos - 92;
		// xpos and ypos are both 0 only when Update saw no touch. This recentres the stick and
		// zeroes both axes and their ttx and tty caches. The box test below then fails, because
		// yFromCentre = -92.
		if (xpos == 0 && ypos == 0)
		{
			var newPos = analog_stick.transform.localPosition;
			newPos.y = offsety;
			analog_stick.transform.localPosition = newPos;
			newPos = analog_stick.transform.localPosition;
			newPos.x = offsetx;
			analog_stick.transform.localPosition = newPos;
			analog_xaxis.GetComponent<UnityEngine.UI.Text>().text = "0";
			analog_yaxis.GetComponent<UnityEngine.UI.Text>().text = "0";
			ttx = 0;
			tty = 0;
		}
		// Only offsets strictly inside ±82 pixels move the stick. Outside that box, the stick and
		// axis texts keep their last values.
		if (yFromCentre < 83 && yFromCentre > -83 && xFromCentre < 83 && xFromCentre > -83)
		{
			var newPos = analog_stick.transform.localPosition;
			newPos.y = offsety + yFromCentre;
			analog_stick.transform.localPosition = newPos;
			newPos = analog_stick.transform.localPosition;
			newPos.x = offsetx + xFromCentre;
			analog_stick.transform.localPosition = newPos;
			int yStep = 0;
			// Each ladder's later checks override earlier ones, so the thresholds must stay in
			// ascending order. Offsets from -14 to 20 are a dead zone that yields 0. For example,
			// 27 gives 2, and anything above 50 gives 6. The -123 check always passes inside the
			// box, so it just sets the start value, -6.
			int xStep = 0;
			if (yFromCentre > -123)
				yStep = -6;
			if (yFromCentre > -40)
				yStep = -5;
			if (yFromCentre > -35)
				yStep = -4;
			if (yFromCentre > -30)
				yStep = -3;
			if (yFromCentre > -25)
				yStep = -2;
			if (yFromCentre > -20)
				yStep = -1;
			if (yFromCentre > -15)
				yStep = 0;
			if (yFromCentre > 15)
				yStep = 0;
			if (yFromCentre > 20)
				yStep = 1;
			if (yFromCentre > 25)
				yStep = 2;
			if (yFromCentre > 30)
				yStep = 3;
			if (yFromCentre > 35)
				yStep = 4;
			if (yFromCentre > 40)
				yStep = 5;
			if (yFromCentre > 50)
				yStep = 6;
			if (xFromCentre > -123)
				xStep = -6;
			if (xFromCentre > -50)
				xStep = -6;
			if (xFromCentre > -40)
				xStep = -5;
			if (xFromCentre > -35)
				xStep = -4;
			if (xFromCentre > -30)
				xStep = -3;
			if (xFromCentre > -25)
				xStep = -2;
			if (xFromCentre > -20)
				xStep = -1;
			if (xFromCentre > -15)
				xStep = 0;
			if (xFromCentre > 15)
				xStep = 0;
			if (xFromCentre > 20)
				xStep = 1;
			if (xFromCentre > 25)
				xStep = 2;
			if (xFromCentre > 30)
				xStep = 3;
			if (xFromCentre > 35)
				xStep = 4;
			if (xFromCentre > 40)
				xStep = 5;
			if (xFromCentre > 50)
				xStep = 6;
			// ttx and tty cache the last value written, so the Text is only rewritten when the
			// step changes.
			if (ttx != xStep)
			{
				analog_xaxis.GetComponent<UnityEngine.UI.Text>().text = xStep.ToString();
				ttx = xStep;
			}
			if (tty != yStep)
			{
				analog_yaxis.GetComponent<UnityEngine.UI.Text>().text = yStep.ToString();
				tty = yStep;
			}
		}
	}

	public virtual void Setupfirebutton()
	{
		int yFromCentre = 0;
		int xFromCentre = 0;
		xFromCentre = xpos - 462;
		yFromCentre = ypos - 70;
		if (yFromCentre < 100 && yFromCentre > -100)
			if (xFromCentre < 100 && xFromCentre > -100)
			{
				var newPos = analog_button.transform.localPosition;
				newPos.z = offsetz + 0.1f;
				analog_button.transform.localPosition = newPos;
				analog_bpress.GetComponent<UnityEngine.UI.Text>().text = "1";
			}
			else
			{
				var newPos = analog_button.transform.localPosition;
				newPos.z = offsetz;
				analog_button.transform.localPosition = newPos;
				analog_bpress.GetComponent<UnityEngine.UI.Text>().text = "0";
			}
		else
		{
			var newPos = analog_button.transform.localPosition;
			newPos.z = offsetz;
			analog_button.transform.localPosition = newPos;
			analog_bpress.GetComponent<UnityEngine.UI.Text>().text = "0";
		}
	}

	public virtual void SetupBonusbuttons()
	{
		if (ypos < 50 && ypos > 2)
		{
			if ((xpos < 396 && xpos > 345 && speedup.GetComponent<UnityEngine.UI.Text>().text == "1"))
			{
				mssg_tsg.GetComponent<UnityEngine.UI.Text>().text = "speedup";
				speedup.GetComponent<UnityEngine.UI.Text>().text = "0";
				Anim_speedup.Play("none");
				PlayerPrefs.SetInt("speedup_bonus", 0);
				speedtest_pressedflag = true;
				// The bonus is recorded in PlayerPrefs: the button's availability is cleared and
				// the active flag is set.
				PlayerPrefs.SetInt("is_speed_bonus", 1);
			}
			if ((xpos < 460 && xpos > 411 && targeted.GetComponent<UnityEngine.UI.Text>().text == "1"))
			{
				mssg_tsg.GetComponent<UnityEngine.UI.Text>().text = "target";
				targeted.GetComponent<UnityEngine.UI.Text>().text = "0";
				Anim_target.Play("none");
				targettest_pressedflag = true;
				PlayerPrefs.SetInt("targeted_bonus", 0);
				PlayerPrefs.SetInt("is_target_bonus", 1);
			}
		}
	}

	public virtual void Update()
	{
		timecount++;
		if (timecount > 8)
		{
			timecount = 0;
			timetemp = Time.deltaTime;
		}
		if (speedtest_pressedflag || targettest_pressedflag)
		{
			sequence1 = sequence1 + timetemp;
			// The message stays up for roughly the first 2 seconds after a bonus press and is
			// blanked between 2 and 3 seconds. After 4 seconds both flags and the timer reset, so
			// the next press starts a new sequence.
			if (sequence1 > 2 && sequence1 < 3)
				mssg_tsg.GetComponent<UnityEngine.UI.Text>().text = "";
			if (sequence1 > 4)
			{
				speedtest_pressedflag = false;
				targettest_pressedflag = false;
				sequence1 = 0;
			}
		}
		if (fps)
		{
			// Shows the instantaneous frame rate, for example 0.0167 s per frame gives about 60.
			var frameRate = 1 / Time.deltaTime;
			fps_test.GetComponent<UnityEngine.UI.Text>().text = frameRate.ToString();
		}
		if (UseMouseInstead)
		{
			xpos = (int) Input.mousePosition.x;
			ypos = (int) Input.mousePosition.y;
			Setupjoypad();
			Setupfirebutton();
			SetupBonusbuttons();
		}
		if (!UseMouseInstead)
		{
			// Bonus buttons are checked for the first touch inside the loop, and checked again
			// below.
			var activeTouches = Input.touches;
			touchpad = 0;
			int i = 0;
			for (i = 0; i < Input.touchCount; i++)
			{
				touchpad += 1;
				if (i == 0)
				{
					xpos = (int) activeTouches[i].position.x;
					ypos = (int) activeTouches[i].position.y;
					SetupBonusbuttons();
				}
			}
			// With no touch, the pointer is set to (0, 0). This recentres the stick and releases
			// the fire button.
			if (touchpad == 0)
			{
				xpos = 0;
				ypos = 0;
				Setupjoypad();
				Setupfirebutton();
				SetupBonusbuttons();
			}
			else
			{
				// Only the first two touches drive the controls. The second pass runs after the
				// first, so one touch can work the stick while the other works fire; the second
				// pass leaves a fire press by the first touch held. Where both land on the stick,
				// the second touch's result is the one left showing.
				xpos = (int) activeTouches[0].position.x;
				ypos = (int) activeTouches[0].position.y;
				Setupjoypad();
				Setupfirebutton();
				SetupBonusbuttons();
				if (touchpad > 1)
				{
					xpos = (int) activeTouches[1].position.x;
					ypos = (int) activeTouches[1].position.y;
					Setupjoypad();
					if (analog_bpress.GetComponent<UnityEngine.UI.Text>().text != "1")
						Setupfirebutton();
					SetupBonusbuttons();
				}
			}
			if (troubleshooting)
				show_touch_nummbers.GetComponent<UnityEngine.UI.Text>().text = touchpad.ToString();
		}
		if (troubleshooting)
		{
			// Positions the markers at twice the pointer coordinate, minus the stick's centre
			// values. For example, xpos 100 gives x = 126.
			tpos = xpos * 2 - 74;
			var newPos = troubleshootingX.transform.localPosition;
			newPos.x = tpos;
			troubleshootingX.transform.localPosition = newPos;
			tpos2 = ypos * 2 - 92;
			newPos = troubleshootingY.transform.localPosition;
			newPos.y = tpos2;
			troubleshootingY.transform.localPosition = newPos;
		}
	}

	public virtual void Main()
	{
	}

}
