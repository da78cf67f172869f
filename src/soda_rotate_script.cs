/*
 * Spins the object on its local axes at the set degrees per second for each axis, so a y speed of
 * 90 gives a quarter turn per second.
 */
using UnityEngine;

[System.Serializable]
public class soda_rotate_script : MonoBehaviour {
	public float xspeedrotatedegpersecond;
	public float yspeedrotatedegpersecond;
	public float zspeedrotatedegpersecond;

	public void Start()
	{
	}

	public void Update()
	{
		transform.Rotate(Time.deltaTime * xspeedrotatedegpersecond, Time.deltaTime * yspeedrotatedegpersecond, Time.deltaTime * zspeedrotatedegpersecond);
	}

	public void Main()
	{
	}
}
