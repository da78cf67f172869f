using UnityEngine;

[System.Serializable]
public class audio_effects_up : MonoBehaviour
{
	public AudioClip impact;
	public GameObject firebuttonwiggle;
	public virtual void Start()
	{
		// Stops any play-on-awake, so the clip is silent until the fire input first arrives.
		GetComponent<AudioSource>().Stop();
	}

	public virtual void Update()
	{
		if (!Input.GetKey(KeyCode.Space))
			if (firebuttonwiggle.transform.localScale.y <= 1)
			{
				return;
			}
		// Play is started only when the clip isn't already playing, so a held input doesn't
		// restart it every frame.
		if (!GetComponent<AudioSource>().isPlaying)
			GetComponent<AudioSource>().Play();
	}

	public virtual void Main()
	{
	}

}
