/*
 * Starts the attached AudioSource playing once, when the component starts.
 */
using UnityEngine;

[System.Serializable]
public class soundplay : MonoBehaviour {
	public void Start()
	{
		audio.Play();
	}

	public void Update()
	{
	}

	public void Main()
	{
	}
}
