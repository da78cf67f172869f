/*
 * Walks the object through up to 27 waypoints, location_2 to location24, in order, then loads the
 * "endstory" scene. After a 5-second pause it steps toward the waypoint picked by postionpath
 * about 7.5 times a second and adds a small vertical bob. postionpath advances when a step lands
 * exactly on the waypoint, and the position is saved in PlayerPrefs each frame.
 */
using System;
using UnityEngine;

[System.Serializable]
public class running_script : MonoBehaviour {
	public float fastmove_tsg = 1f;
	/// <summary>
	/// When true the waypoint markers stay visible; otherwise Start disables the renderers of all
	/// 27, so each of them must be assigned.
	/// </summary>
	public bool tsg_showSpheres;
	/// <summary>
	/// Setting tsg snaps the object onto the current waypoint at the next step, and the flag clears
	/// itself.
	/// </summary>
	public bool tsg;
	/// <summary>
	/// Only values from -2 to 24 select a waypoint. With the default of 0, location_2 and
	/// location_1 are used only if this starts negative.
	/// </summary>
	public int postionpath = 0;
	public GameObject shipobject;
	public GameObject location_2;
	public GameObject location_1;
	public GameObject location0;
	public GameObject location1;
	public GameObject location2;
	public GameObject location3;
	public GameObject location4;
	public GameObject location5;
	public GameObject location6;
	public GameObject location7;
	public GameObject location8;
	public GameObject location9;
	public GameObject location10;
	public GameObject location11;
	public GameObject location12;
	public GameObject location13;
	public GameObject location14;
	public GameObject location15;
	public GameObject location16;
	public GameObject location17;
	public GameObject location18;
	public GameObject location19;
	public GameObject location20;
	public GameObject location21;
	public GameObject location22;
	public GameObject location23;
	public GameObject location24;
	public float timestart = 0f;
	public int stepwalk = 1;
	public float walkdirection = 0.005f;
	public float tempcontrol = 0f;
	public float tempcontrol2;
	public float timecache;
	public float count = 0;
	public int count2 = 0;
	public int count3 = 0;


	public void Start()
	{
		PlayerPrefs.SetFloat("posxtarget", 0);
		stepwalk = 1;
		timecache = Time.deltaTime;
		if (!tsg_showSpheres)
		{
			location_2.renderer.enabled = false;
			location_1.renderer.enabled = false;
			location0.renderer.enabled = false;
			location1.renderer.enabled = false;
			location2.renderer.enabled = false;
			location3.renderer.enabled = false;
			location4.renderer.enabled = false;
			location5.renderer.enabled = false;
			location6.renderer.enabled = false;
			location7.renderer.enabled = false;
			location8.renderer.enabled = false;
			location9.renderer.enabled = false;
			location10.renderer.enabled = false;
			location11.renderer.enabled = false;
			location12.renderer.enabled = false;
			location13.renderer.enabled = false;
			location14.renderer.enabled = false;
			location15.renderer.enabled = false;
			location16.renderer.enabled = false;
			location17.renderer.enabled = false;
			location18.renderer.enabled = false;
			location19.renderer.enabled = false;
			location20.renderer.enabled = false;
			location21.renderer.enabled = false;
			location22.renderer.enabled = false;
			location23.renderer.enabled = false;
			location24.renderer.enabled = false;
		}
	}

	public void Update()
	{
		if (timestart < 5f)
		{
			timestart = timestart + Time.deltaTime;
			return;
		}

		count2++;

		// timecache is a smoothed frame time: every fourth frame it moves 10% toward the current
		// deltaTime, so one slow frame barely changes the pace.
		if (count2 > 3)
		{
			count2 = 0;
			timecache = ((timecache * 0.9f) + (Time.deltaTime * 0.1f));
		}

		tempcontrol = (tempcontrol + timecache);

		// walkdirection flips sign after each 0.7 s of smoothed time, so the y offset added on
		// each step alternates between up and down.
		if (tempcontrol > 0.7f)
		{
			tempcontrol = 0;
			walkdirection = -walkdirection;
		}

		GameObject locatx = null;
		if (postionpath == -2)
			locatx = location_2;
		if (postionpath == -1)
			locatx = location_1;
		if (postionpath == 0)
			locatx = location0;
		if (postionpath == 1)
			locatx = location1;
		if (postionpath == 2)
			locatx = location2;
		if (postionpath == 3)
			locatx = location3;
		if (postionpath == 4)
		{
			locatx = location4;
			// The ship object is deactivated on every frame spent heading to waypoint 4.
			shipobject.active = false;
		}

		if (postionpath == 5)
			locatx = location5;
		if (postionpath == 6)
			locatx = location6;
		if (postionpath == 7)
			locatx = location7;
		if (postionpath == 8)
			locatx = location8;
		if (postionpath == 9)
			locatx = location9;
		if (postionpath == 10)
			locatx = location10;
		if (postionpath == 11)
			locatx = location11;
		if (postionpath == 12)
			locatx = location12;
		if (postionpath == 13)
			locatx = location13;
		if (postionpath == 14)
			locatx = location14;
		if (postionpath == 15)
			locatx = location15;
		if (postionpath == 16)
			locatx = location16;
		if (postionpath == 17)
			locatx = location17;
		if (postionpath == 18)
			locatx = location18;
		if (postionpath == 19)
			locatx = location19;
		if (postionpath == 20)
			locatx = location20;
		if (postionpath == 21)
			locatx = location21;
		if (postionpath == 22)
			locatx = location22;
		if (postionpath == 23)
			locatx = location23;
		if (postionpath == 24)
			locatx = location24;
		count = count + timecache;

		// A step happens once count passes 0.1333 s (2/15), about 7.5 times a second; with
		// fastmove_tsg at 1 that is up to 7.5 units a second.
		if (count > 0.13333334f)
		{
			count = 0;

			// The waypoint is reached once MoveTowards has landed on it.
			if (transform.position != locatx.transform.position)
			{
				// MoveTowards caps the step at fastmove_tsg and returns the target exactly once it
				// is within that distance, which is what lets the equality check above succeed.
				transform.position = Vector3.MoveTowards(new Vector3(transform.position.x, transform.position.y + walkdirection, transform.position.z), locatx.transform.position, fastmove_tsg);
			}
			else
			{
				postionpath++;
				if (postionpath > 24)
					Application.LoadLevel("endstory");
			}

			if (tsg)
			{
				tsg = false;
				transform.position = locatx.transform.position;
			}
		}

		// The position is saved under three keys each frame; Start writes a different key,
		// posxtarget.
		PlayerPrefs.SetFloat("posxtargetx", transform.position.x);
		PlayerPrefs.SetFloat("posxtargety", transform.position.y);
		PlayerPrefs.SetFloat("posxtargetz", transform.position.z);
	}

	public void Main()
	{
	}
}
