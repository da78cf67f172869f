/*
 * Clears the saved "bomb" int, then turns the object about its Y axis by speed times a smoothed
 * frame time. The frame time is re-smoothed every ninth frame.
 */
using UnityEngine;

[System.Serializable]
public class skyrotate : MonoBehaviour {
	public int speed = 1;
	public int count;
	public float timecache;

	public void Start()
	{
		PlayerPrefs.SetInt("bomb", 0);
		timecache = Time.deltaTime;
	}

	public void Update()
	{
		count++;
		if (count > 8)
		{
			count = 0;
			timecache = ((timecache * 0.9f) + (Time.deltaTime * 0.1f));
		}

		transform.Rotate(Vector3.up * timecache * speed);
	}

	public void Main()
	{
	}
}
