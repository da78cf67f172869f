/*
 * The first trigger contact plays explodeSound and starts a timer at 1. Update then flattens the
 * object and, 0.5 s later, destroys it and destroy1 and shows object_enable.
 */
using UnityEngine;

[System.Serializable]
public class spider_squish_on_top_colider : MonoBehaviour {
	public GameObject destroy1;
	public GameObject object_enable;
	public float isdoomed;
	public AudioClip explodeSound;

	public void Start()
	{
	}

	public void OnTriggerEnter(Collider other)
	{
		if (isdoomed == 0)
		{
			isdoomed = 1;
			AudioSource.PlayClipAtPoint(explodeSound, transform.position);
		}
	}

	public void Update()
	{
		if (isdoomed != 0 && isdoomed < 2)
			isdoomed = isdoomed + Time.deltaTime;
		if (isdoomed > 1)
		{
			// Flattens y as the timer passes 1, e.g. isdoomed 1.1 gives a y scale of 0.5, and flat
			// (0) from 1.2 on.
			float tempsize = 1f - ((isdoomed - 1) * 5);
			if (tempsize < 0)
				tempsize = 0;
			Vector3 temvec = transform.localScale;
			temvec.y = tempsize;
			transform.localScale = temvec;
		}

		if (isdoomed <= 1.5f)
			return;
		// Destroy takes effect at the end of the frame, so the renderer line below still runs.
		Destroy(destroy1);
		Destroy(gameObject);
		object_enable.renderer.enabled = true;
	}

	public void Main()
	{
	}
}
