/*
 * Start sets the slider from the saved "skill_level" float, which is 0 if it was never saved.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class settings_skill_level : MonoBehaviour {
	public Slider skill_settings;

	public void Start()
	{
		skill_settings.value = PlayerPrefs.GetFloat("skill_level");
	}

	public void Update()
	{
	}

	public void Main()
	{
	}
}
