/*
 * Reveals this object once colideobjectdistance's local x plus distance_rangeshow passes
 * thisobject_xlocate's local x, comparing truncated values. It destroys the object as soon as any
 * collider enters its trigger.
 */
using UnityEngine;

[System.Serializable]
public class if_segull_captured : MonoBehaviour {
	public GameObject colideobjectdistance;
	public GameObject thisobject_xlocate;
	public int distance_rangeshow = 0;
	public int temp1 = 0;
	public int temp2 = 1;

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

	public void OnTriggerEnter(Collider other)
	{
		Destroy(gameObject);
	}

	public void Main()
	{
	}
}
