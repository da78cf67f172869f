using UnityEngine;

[System.Serializable]
public class direction_Control_back_foward : MonoBehaviour
{
	public float speed = 1;
	public float jumpspeed = 1;
	public GameObject upbuttonwiggle;
	public GameObject downbuttonwiggle;
	public float timetest = 0f;
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// The timer stops growing once it reaches 3. Input is taken only once it is above 3.
		if (timetest < 3)
			timetest = timetest + Time.deltaTime;
		if (timetest > 3)
		{
			// Up maps to Vector3.left and Down to Vector3.right in this object's local space. A
			// key and its button add together, so pressing both moves twice as far.
			if (Input.GetKey(KeyCode.UpArrow))
				transform.Translate(Vector3.left * Time.deltaTime * speed);
			if (upbuttonwiggle.transform.localScale.x > 1)
				transform.Translate(Vector3.left * Time.deltaTime * speed);
			if (Input.GetKey(KeyCode.DownArrow))
				transform.Translate(Vector3.right * Time.deltaTime * speed);
			if (downbuttonwiggle.transform.localScale.x > 1)
				transform.Translate(Vector3.right * Time.deltaTime * speed);
		}
	}

	public virtual void Main()
	{
	}

}
