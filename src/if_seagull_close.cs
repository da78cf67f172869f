/*
 * Shows this object's renderer once colideobjectdistance's local x plus distance_rangeshow exceeds
 * thisobject_xlocate's local x, both truncated to ints. Nothing here hides it again.
 */
using UnityEngine;

[System.Serializable]
public class if_seagull_close : MonoBehaviour {
	public GameObject colideobjectdistance;
	public GameObject thisobject_xlocate;
	public int distance_rangeshow = 0;
	public int temp1 = 0;
	public int temp2 = 0;

	public void Start()
	{
	}

	public void Update()
	{
		temp1 = (int)(thisobject_xlocate.transform.localPosition.x);
		temp2 = (int)(colideobjectdistance.transform.localPosition.x + distance_rangeshow);
		if (temp2 > temp1)
		{
			gameObject.renderer.enabled = true;
			temp2 = 1;
		}
	}

	public void Main()
	{
	}
}
