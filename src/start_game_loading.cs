/*
 * Writes the loading message into loading_t_38_bold_yel's Text when the component starts.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class start_game_loading : MonoBehaviour {
	public GameObject loading_t_38_bold_yel;

	public void Start()
	{
		loading_t_38_bold_yel.GetComponent<Text>().text = "LOADING.. PLEASE WAIT......";
	}

	public void Update()
	{
	}

	public void Main()
	{
	}
}
