/*
 * Spins the object about the world Z axis at rotSpeed degrees per second while an arrow key is
 * held.
 */
using UnityEngine;

[System.Serializable]
public class rotatetires : MonoBehaviour {
	public float rotSpeed = 90;
	public float degreesPerSecond = 50f;
	public int dir_t = 1;

	public void Start()
	{
	}

	public void Update()
	{
		// Right turns by negative angles and Left by positive ones; a dir_t of -1 swaps them.
		if (Input.GetKey(KeyCode.RightArrow)) 
		{
			transform.Rotate(0,0,rotSpeed * -Time.deltaTime * dir_t, Space.World);
		}
		if (Input.GetKey(KeyCode.LeftArrow)) 
		{
			transform.Rotate(0,0,rotSpeed * Time.deltaTime * dir_t, Space.World);
		}
	}

	public void Main()
	{
	}
}
