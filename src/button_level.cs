/*
 * Provides seventeen handlers, L1 to L17, that each show a loading message and then load one level
 * scene by name. Handler Ln writes the message into the Text component of loading_t_38_bold_yel
 * and loads the scene "ln_optimise", so L1 loads "l1_optimise" and L17 loads "l17_optimise".
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class button_level : MonoBehaviour {
	/// <summary>
	/// Must hold a GameObject with a Text component, because every handler writes to it before the
	/// load call; if it is unassigned, the handler throws before the scene load is reached.
	/// </summary>
	public GameObject loading_t_38_bold_yel;

	public void L1()
	{
		// The message is written first, so it is already set when the scene change begins. The
		// scene name must match a scene in the build settings for LoadLevel to find it.
		loading_t_38_bold_yel.GetComponent<Text>().text = "LOADING.. PLEASE WAIT......";
		Application.LoadLevel("l1_optimise");
	}

	public void L2()
	{
		loading_t_38_bold_yel.GetComponent<Text>().text = "LOADING.. PLEASE WAIT......";
		Application.LoadLevel("l2_optimise");
	}

	public void L3()
	{
		loading_t_38_bold_yel.GetComponent<Text>().text = "LOADING.. PLEASE WAIT......";
		Application.LoadLevel("l3_optimise");
	}

	public void L4()
	{
		loading_t_38_bold_yel.GetComponent<Text>().text = "LOADING.. PLEASE WAIT......";
		Application.LoadLevel("l4_optimise");
	}

	public void L5()
	{
		loading_t_38_bold_yel.GetComponent<Text>().text = "LOADING.. PLEASE WAIT......";
		Application.LoadLevel("l5_optimise");
	}

	public void L6()
	{
		loading_t_38_bold_yel.GetComponent<Text>().text = "LOADING.. PLEASE WAIT......";
		Application.LoadLevel("l6_optimise");
	}

	public void L7()
	{
		loading_t_38_bold_yel.GetComponent<Text>().text = "LOADING.. PLEASE WAIT......";
		Application.LoadLevel("l7_optimise");
	}

	public void L8()
	{
		loading_t_38_bold_yel.GetComponent<Text>().text = "LOADING.. PLEASE WAIT......";
		Application.LoadLevel("l8_optimise");
	}

	public void L9()
	{
		loading_t_38_bold_yel.GetComponent<Text>().text = "LOADING.. PLEASE WAIT......";
		Application.LoadLevel("l9_optimise");
	}

	/// <summary>
	/// L10 to L17 follow the same pattern with two-digit scene names.
	/// </summary>
	public void L10()
	{
		loading_t_38_bold_yel.GetComponent<Text>().text = "LOADING.. PLEASE WAIT......";
		Application.LoadLevel("l10_optimise");
	}

	public void L11()
	{
		loading_t_38_bold_yel.GetComponent<Text>().text = "LOADING.. PLEASE WAIT......";
		Application.LoadLevel("l11_optimise");
	}

	public void L12()
	{
		loading_t_38_bold_yel.GetComponent<Text>().text = "LOADING.. PLEASE WAIT......";
		Application.LoadLevel("l12_optimise");
	}

	public void L13()
	{
		loading_t_38_bold_yel.GetComponent<Text>().text = "LOADING.. PLEASE WAIT......";
		Application.LoadLevel("l13_optimise");
	}

	public void L14()
	{
		loading_t_38_bold_yel.GetComponent<Text>().text = "LOADING.. PLEASE WAIT......";
		Application.LoadLevel("l14_optimise");
	}

	public void L15()
	{
		loading_t_38_bold_yel.GetComponent<Text>().text = "LOADING.. PLEASE WAIT......";
		Application.LoadLevel("l15_optimise");
	}

	public void L16()
	{
		loading_t_38_bold_yel.GetComponent<Text>().text = "LOADING.. PLEASE WAIT......";
		Application.LoadLevel("l16_optimise");
	}

	public void L17()
	{
		loading_t_38_bold_yel.GetComponent<Text>().text = "LOADING.. PLEASE WAIT......";
		Application.LoadLevel("l17_optimise");
	}

	public void Main()
	{
	}
}
