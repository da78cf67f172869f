using UnityEngine;

[System.Serializable]
public class direction_control : MonoBehaviour
{
	public float speed = 1;
	public float jumpspeed = 1;
	public GameObject rightbuttonwiggle;
	public GameObject leftbuttonwiggle;
	public float timetest = 0f;
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (timetest < 3)
			timetest = timetest + Time.deltaTime;
		if (timetest > 3)
		{
			if (Input.GetKey(KeyCode.LeftArrow))
				transform.Translate(Vector3.back * Time.deltaTime * speed);
			if (leftbuttonwiggle.transform.localScale.x > 1)
				transform.Translate(Vector3.back * Time.deltaTime * speed);
			if (Input.GetKey(KeyCode.RightArrow))
				transform.Translate(Vector3.forward * Time.deltaTime * speed);
			if (rightbuttonwiggle.transform.localScale.x > 1)
				transform.Translate(Vector3.forward * Time.deltaTime * speed);
		}
	}

	public virtual void Main()
	{
	}

}
