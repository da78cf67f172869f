using UnityEngine;

[System.Serializable]
public class direction_jump : MonoBehaviour
{
	public float speed = 1;
	public float jumpspeed = 1;
	public int keybounce = 0;
	public GameObject firebuttonwiggle;
	public float timetest = 0;
	public int tpos = 0;
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (timetest < 3)
			timetest = timetest + Time.deltaTime;
		if (timetest > 3)
		{
			// keybounce is 1 right after a jump. A held Space therefore moves only every second
			// frame, while the fire button moves every frame.
			if ((Input.GetKey(KeyCode.Space) && keybounce > 1))
			{
				transform.Translate(Vector3.up * Time.deltaTime * jumpspeed * 3);
				keybounce = 0;
			}
			if (firebuttonwiggle.transform.localScale.x > 1)
			{
				transform.Translate(Vector3.up * Time.deltaTime * jumpspeed * 3);
				keybounce = 0;
			}
			keybounce++;
			// The clamp keeps the counter from growing without bound while no jump happens.
			if (keybounce > 16)
				keybounce = 16;
		}
	}

	public virtual void Main()
	{
	}

}
