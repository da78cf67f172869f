/*
 * Unless checkbox_if_first_level is set, Start loads the saved "player1_score" into tempscore's
 * text. Every sixth frame that text is zero-padded to 8 characters and copied into score_string,
 * so "1234" becomes "00001234".
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class update_5th : MonoBehaviour {
	public bool checkbox_if_first_level;
	public int count = 0;
	public GameObject score_string;
	public GameObject tempscore;

	public void Start()
	{
		if (!checkbox_if_first_level)
		{
			tempscore.GetComponent<Text>().text = PlayerPrefs.GetInt("player1_score").ToString();
		}
	}

	public void Update()
	{
		count++;
		if (count > 5)
		{
			count = 0;
			string paddedScore = tempscore.GetComponent<Text>().text;
			// Text of 8 or more characters is copied unchanged.
			while (paddedScore.Length < 8)
			{
				paddedScore = "0" + paddedScore;
			}

			score_string.GetComponent<Text>().text = paddedScore;
		}
	}

	public void Main()
	{
	}
}
