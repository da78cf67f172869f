/*
 * Each frame, shows the slider value with a percent sign and sets the volume of soundvolume's
 * AudioSource to the value divided by 100, so 50 gives 0.5.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class settings_setup_Script : MonoBehaviour {
	public Slider mySlider;
	public GameObject textsettingsvolume;
	public GameObject soundvolume;
	public int slidertemp;

	public void Start()
	{
	}

	public void Update()
	{
		textsettingsvolume.GetComponent<Text>().text = mySlider.value + "%";
		soundvolume.audio.volume = mySlider.value / 100f;
	}

	public void Main()
	{
	}
}
