/*
 * Types a title one character at a time into the UI object named "Text", with a blinking cursor,
 * then loads the scene at build index 2. Each Update advances time_logo by 6 and a 20-frame cursor
 * counter. A cascade of thresholds, each later one overwriting the earlier ones, picks the longest
 * prefix reached, and the text is rebuilt from that prefix plus the cursor.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class WAIT_5_THEN_LOAD_GAME_MENU : MonoBehaviour {
	public string line_to_state = "IN_DEEP_SOFTWARE_PRESENTS...";
	public string chars = "anvfdgredcthyugaskljgfdexcdsedfbnhgfdxzlkhfgtyuiopwesdescxvfdggtrdgghjdjtdjytdyug";
	public GameObject textObject;
	public string cursorlogo = "";
	public string templogo = "";
	public int stringlogo;
	public int time_logo;
	public int time_logo2;
	public int time_logo_flag = 1;

	public void Start()
	{
		textObject = GameObject.Find("Text");
		time_logo = 0;
		time_logo2 = 0;
	}

	public void replaceString(object str)
	{
	}

	public void Update()
	{
		stringlogo = stringlogo + 4;
		if (stringlogo > 30)
			stringlogo = 0;
		// At 6 per frame the count is frame-based, not time-based: 200 is passed on frame 34, the
		// full title at 470 on frame 79, and the load threshold of 2000 on frame 334.
		time_logo = time_logo + 6;
		time_logo2++;
		// The cursor is "[]" for counter values 0 to 9 and blank for 10 to 19, so it blinks every
		// 10 frames.
		if (time_logo2 > 19)
			time_logo2 = 0;
		if (time_logo2 > 9)
		{
			time_logo_flag = 0;
			cursorlogo = "  ";
		}

		if (time_logo2 == 0)
		{
			time_logo_flag = 1;
			cursorlogo = "[]";
		}

		if (time_logo > 0)
			textObject.GetComponent<Text>().text = "[]";
		// Thresholds are 10 units apart, so a new character appears about every second frame.
		if (time_logo > 200)
			templogo = "I";
		if (time_logo > 210)
			templogo = "IN";
		if (time_logo > 220)
			templogo = "IN_";
		if (time_logo > 230)
			templogo = "IN_D";
		if (time_logo > 240)
			templogo = "IN_DE";
		if (time_logo > 250)
			templogo = "IN_DEE";
		if (time_logo > 260)
			templogo = "IN_DEEP";
		if (time_logo > 270)
			templogo = "IN_DEEP ";
		if (time_logo > 280)
			templogo = "IN_DEEP S";
		if (time_logo > 290)
			templogo = "IN_DEEP SO";
		if (time_logo > 300)
			templogo = "IN_DEEP SOF";
		if (time_logo > 310)
			templogo = "IN_DEEP SOFT";
		if (time_logo > 320)
			templogo = "IN_DEEP SOFTW";
		if (time_logo > 330)
			templogo = "IN_DEEP SOFTWA";
		if (time_logo > 340)
			templogo = "IN_DEEP SOFTWAR";
		if (time_logo > 350)
			templogo = "IN_DEEP SOFTWARE";
		if (time_logo > 360)
			templogo = "IN_DEEP SOFTWARE ";
		if (time_logo > 370)
			templogo = "IN_DEEP SOFTWARE P";
		if (time_logo > 380)
			templogo = "IN_DEEP SOFTWARE PR";
		if (time_logo > 390)
			templogo = "IN_DEEP SOFTWARE PRE";
		if (time_logo > 400)
			templogo = "IN_DEEP SOFTWARE PRES";
		if (time_logo > 410)
			templogo = "IN_DEEP SOFTWARE PRESE";
		if (time_logo > 420)
			templogo = "IN_DEEP SOFTWARE PRESEN";
		if (time_logo > 430)
			templogo = "IN_DEEP SOFTWARE PRESENT";
		if (time_logo > 440)
			templogo = "IN_DEEP SOFTWARE PRESENTS";
		if (time_logo > 450)
			templogo = "IN_DEEP SOFTWARE PRESENTS.";
		if (time_logo > 460)
			templogo = "IN_DEEP SOFTWARE PRESENTS..";
		if (time_logo > 470)
			templogo = "IN_DEEP SOFTWARE PRESENTS...";
		if (time_logo > 2000)
			Application.LoadLevel(2);
		textObject.GetComponent<Text>().text = templogo + cursorlogo;
	}

	public void Main()
	{
		stringlogo = 0;
	}
}
