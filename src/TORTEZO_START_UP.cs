/*
 * Types a short title into the UI object named "Text" after a long delay, with a blinking cursor
 * after it. Each Update advances time_logo by 2 and a 20-frame cursor counter, then rebuilds the
 * text from templogo plus cursorlogo.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class TORTEZO_START_UP : MonoBehaviour {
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
		time_logo = time_logo + 2;
		// time_logo2 cycles from 0 to 19: the cursor is "[]" from 0 to 9 and blank from 10 to 19,
		// so it blinks on for 10 frames and off for 10.
		time_logo2++;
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
		// Letters are added every 10 units, which is every 5 frames; the first appears on frame
		// 1351, when time_logo reaches 2702.
		if (time_logo > 2700)
			templogo = "I";
		if (time_logo > 2710)
			templogo = "IN";
		if (time_logo > 2720)
			templogo = "IN_";
		if (time_logo > 2730)
			templogo = "IN_D";
		if (time_logo > 2740)
			templogo = "IN_DE";
		if (time_logo > 2750)
			templogo = "IN_DEE";
		if (time_logo > 2760)
			templogo = "IN_DEEP";
		// The cursor stays hidden until time_logo reaches 2580, on frame 1290.
		if (time_logo < 2580)
			cursorlogo = "";
		textObject.GetComponent<Text>().text = templogo + cursorlogo;
	}

	public void Main()
	{
		stringlogo = 0;
	}
}
