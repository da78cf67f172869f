/*
 * Start sets the slider from the saved "game_volume" float, which is 0 if that key was never
 * saved.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class settings_start : MonoBehaviour {
	public Slider mySlider;

	public void Start()
	{
		mySlider.value = PlayerPrefs.GetFloat("game_volume");
	}

	public void Update()
	{
	}

	public void Main()
	{
	}
}
