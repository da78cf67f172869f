/*
 * While mainobject's renderer is disabled, patrols along local x between its start x and 40 units
 * beyond it, starting at a random offset.
 */
using UnityEngine;

[System.Serializable]
public class spider_move_foward : MonoBehaviour {
	public GameObject mainobject;
	public float speed;
	public float xlocatespider;
	public float locatei;
	public int dir = 0;

	public void Start()
	{
		xlocatespider = transform.localPosition.x;
		locatei = UnityEngine.Random.Range(0, 40);
	}

	public void Update()
	{
		if (!mainobject.renderer.enabled)
		{
			// The net change per frame is +speed*dt when dir is 1 and -speed*dt when dir is 0; dir
			// flips at the 0 and 40 bounds.
			locatei = locatei + Time.deltaTime * speed;
			if (dir == 0)
				locatei = locatei - Time.deltaTime * speed * 2;
			float tempx = xlocatespider + locatei;
			Vector3 temvec = transform.localPosition;
			temvec.x = tempx;
			transform.localPosition = temvec;
			if (locatei > 40)
				dir = 0;
			else if (locatei < 0)
				dir = 1;
		}
	}

	public void Main()
	{
	}
}
