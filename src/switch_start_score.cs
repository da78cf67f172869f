/*
 * Fills a ten-row high-score table when the object starts. It reads ranks 1 to 10 from PlayerPrefs
 * under the keys "intscore1".."intscore10" and "stringscore1".."stringscore10". If no table exists
 * yet, or a reset is requested, it first writes and saves a default table. It then copies each
 * name into its Text object and each score, zero-padded to eight digits, into its own Text object.
 * It also records the starting height of four button objects.
 */
using UnityEngine;
[System.Serializable]
public class switch_start_score : MonoBehaviour
{
	public GameObject top_ten_z_focus;
	/// <summary>
	/// Score Text objects for ranks 1 to 10, filled in rank order in Start.
	/// </summary>
	public GameObject scr1;
	public GameObject scr2;
	public GameObject scr3;
	public GameObject scr4;
	public GameObject scr5;
	public GameObject scr6;
	public GameObject scr7;
	public GameObject scr8;
	public GameObject scr9;
	public GameObject scr10;
	/// <summary>
	/// Name Text objects for ranks 1 to 10, filled from the matching "stringscore" keys.
	/// </summary>
	public GameObject nam1;
	public GameObject nam2;
	public GameObject nam3;
	public GameObject nam4;
	public GameObject nam5;
	public GameObject nam6;
	public GameObject nam7;
	public GameObject nam8;
	public GameObject nam9;
	public GameObject nam10;
	public GameObject btn1_mov;
	public GameObject btn2_mov;
	public GameObject btn3_mov;
	public GameObject btn4_mov;
	public GameObject sprite1_mov;
	/// <summary>
	/// Filled in Start with each button's starting local y position, so a changed height can be
	/// compared with or reset to it.
	/// </summary>
	public float btn1tmp = 0f;
	public float btn2tmp = 0f;
	public float btn3tmp = 0f;
	public float btn4tmp = 0f;
	public float spritetmp = 0f;
	public AudioClip Soundtohear;
	public AudioClip Soundtohear2;
	/// <summary>
	/// When set true in the Inspector, every Start overwrites the stored table with the defaults,
	/// even if scores exist.
	/// </summary>
	public bool setscorestsg = false;
	public float timer = 0f;
	/// <summary>
	/// Holds the stored top score as it was before any seeding, so it stays 0 on a first run.
	/// </summary>
	public int tsgscore = 0;
	public virtual void Start()
	{
		// Each of the four button references must be assigned, or these reads throw before the
		// table is filled.
		btn1tmp = btn1_mov.transform.localPosition.y;
		btn2tmp = btn2_mov.transform.localPosition.y;
		btn3tmp = btn3_mov.transform.localPosition.y;
		btn4tmp = btn4_mov.transform.localPosition.y;
		// GetInt returns 0 for a missing key, so a top score of 0 counts as "no table yet".
		tsgscore = PlayerPrefs.GetInt("intscore1");
		// Only the rank-1 score is checked, so a table whose other keys are missing is not
		// reseeded.
		if (PlayerPrefs.GetInt("intscore1") == 0 || setscorestsg)
		{
			PlayerPrefs.SetInt("intscore1", 2484000);
			PlayerPrefs.SetInt("intscore2", 1078000);
			PlayerPrefs.SetInt("intscore3", 874350);
			PlayerPrefs.SetInt("intscore4", 632400);
			PlayerPrefs.SetInt("intscore5", 472120);
			PlayerPrefs.SetInt("intscore6", 36000);
			PlayerPrefs.SetInt("intscore7", 18000);
			PlayerPrefs.SetInt("intscore8", 12450);
			PlayerPrefs.SetInt("intscore9", 8400);
			PlayerPrefs.SetInt("intscore10", 2400);
			PlayerPrefs.SetString("stringscore1", "Tilly Brook");
			PlayerPrefs.SetString("stringscore2", "Oscar Fenwick");
			PlayerPrefs.SetString("stringscore3", "Nadia Quell");
			PlayerPrefs.SetString("stringscore4", "Hugo Marsh");
			PlayerPrefs.SetString("stringscore5", "Ivy Lander");
			PlayerPrefs.SetString("stringscore6", "Felix Thorne");
			PlayerPrefs.SetString("stringscore7", "Lena Crowe");
			PlayerPrefs.SetString("stringscore8", "Owen Hartley");
			PlayerPrefs.SetString("stringscore9", "Ruby Calder");
			PlayerPrefs.SetString("stringscore10", "Theo Ashby");
			// Save writes the seeded values to disk right away instead of waiting for the
			// application to quit.
			PlayerPrefs.Save();
		}
		// Names are read after any seeding, so a first run shows the defaults.
		nam1.GetComponent<UnityEngine.UI.Text>().text = PlayerPrefs.GetString("stringscore1");
		nam2.GetComponent<UnityEngine.UI.Text>().text = PlayerPrefs.GetString("stringscore2");
		nam3.GetComponent<UnityEngine.UI.Text>().text = PlayerPrefs.GetString("stringscore3");
		nam4.GetComponent<UnityEngine.UI.Text>().text = PlayerPrefs.GetString("stringscore4");
		nam5.GetComponent<UnityEngine.UI.Text>().text = PlayerPrefs.GetString("stringscore5");
		nam6.GetComponent<UnityEngine.UI.Text>().text = PlayerPrefs.GetString("stringscore6");
		nam7.GetComponent<UnityEngine.UI.Text>().text = PlayerPrefs.GetString("stringscore7");
		nam8.GetComponent<UnityEngine.UI.Text>().text = PlayerPrefs.GetString("stringscore8");
		nam9.GetComponent<UnityEngine.UI.Text>().text = PlayerPrefs.GetString("stringscore9");
		nam10.GetComponent<UnityEngine.UI.Text>().text = PlayerPrefs.GetString("stringscore10");
		// Each score below is left-padded with zeros to eight characters, so 2400 becomes
		// "00002400" and 2484000 becomes "02484000". A score with eight or more digits is shown
		// unchanged.
		var tmpscore = 0;
		string tmpscorestg = "";
		tmpscore = PlayerPrefs.GetInt("intscore1");
		tmpscorestg = tmpscore.ToString();
		while (tmpscorestg.Length < 8)
		{
			tmpscorestg = "0" + tmpscorestg;
		}
		scr1.GetComponent<UnityEngine.UI.Text>().text = tmpscorestg;
		tmpscore = PlayerPrefs.GetInt("intscore2");
		tmpscorestg = tmpscore.ToString();
		while (tmpscorestg.Length < 8)
		{
			tmpscorestg = "0" + tmpscorestg;
		}
		scr2.GetComponent<UnityEngine.UI.Text>().text = tmpscorestg;
		tmpscore = PlayerPrefs.GetInt("intscore3");
		tmpscorestg = tmpscore.ToString();
		while (tmpscorestg.Length < 8)
		{
			tmpscorestg = "0" + tmpscorestg;
		}
		scr3.GetComponent<UnityEngine.UI.Text>().text = tmpscorestg;
		tmpscore = PlayerPrefs.GetInt("intscore4");
		tmpscorestg = tmpscore.ToString();
		while (tmpscorestg.Length < 8)
		{
			tmpscorestg = "0" + tmpscorestg;
		}
		scr4.GetComponent<UnityEngine.UI.Text>().text = tmpscorestg;
		tmpscore = PlayerPrefs.GetInt("intscore5");
		tmpscorestg = tmpscore.ToString();
		while (tmpscorestg.Length < 8)
		{
			tmpscorestg = "0" + tmpscorestg;
		}
		scr5.GetComponent<UnityEngine.UI.Text>().text = tmpscorestg;
		tmpscore = PlayerPrefs.GetInt("intscore6");
		tmpscorestg = tmpscore.ToString();
		while (tmpscorestg.Length < 8)
		{
			tmpscorestg = "0" + tmpscorestg;
		}
		scr6.GetComponent<UnityEngine.UI.Text>().text = tmpscorestg;
		tmpscore = PlayerPrefs.GetInt("intscore7");
		tmpscorestg = tmpscore.ToString();
		while (tmpscorestg.Length < 8)
		{
			tmpscorestg = "0" + tmpscorestg;
		}
		scr7.GetComponent<UnityEngine.UI.Text>().text = tmpscorestg;
		tmpscore = PlayerPrefs.GetInt("intscore8");
		tmpscorestg = tmpscore.ToString();
		while (tmpscorestg.Length < 8)
		{
			tmpscorestg = "0" + tmpscorestg;
		}
		scr8.GetComponent<UnityEngine.UI.Text>().text = tmpscorestg;
		tmpscore = PlayerPrefs.GetInt("intscore9");
		tmpscorestg = tmpscore.ToString();
		while (tmpscorestg.Length < 8)
		{
			tmpscorestg = "0" + tmpscorestg;
		}
		scr9.GetComponent<UnityEngine.UI.Text>().text = tmpscorestg;
		tmpscore = PlayerPrefs.GetInt("intscore10");
		tmpscorestg = tmpscore.ToString();
		while (tmpscorestg.Length < 8)
		{
			tmpscorestg = "0" + tmpscorestg;
		}
		scr10.GetComponent<UnityEngine.UI.Text>().text = tmpscorestg;
	}

	/// <summary>
	/// Update and Main have empty bodies, so all work happens once in Start.
	/// </summary>
	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}

}
