using UnityEngine;

[System.Serializable]
public class fire_action_change : MonoBehaviour
{
	public float currentScale = 0;
	public float actionScale = 1;
	public GameObject firebuttonwiggle;
	public bool keydowntest = false;
	public float timetest = 0;
	public virtual void Start()
	{
		// With the default currentScale of 0, the object starts invisible.
		transform.localScale = new Vector3(currentScale, currentScale, currentScale);
	}

	public virtual void Update()
	{
		if (timetest < 3)
			timetest = timetest + Time.deltaTime;
		if (timetest > 3)
		{
			// Cleared each frame, so the rest scale comes back as soon as both inputs are
			// released.
			keydowntest = false;
			if (Input.GetKey(KeyCode.Space))
			{
				transform.localScale = new Vector3(actionScale, actionScale, actionScale);
				keydowntest = true;
			}
			if (firebuttonwiggle.transform.localScale.x > 1)
			{
				transform.localScale = new Vector3(actionScale, actionScale, actionScale);
				keydowntest = true;
			}
			if (!keydowntest)
				transform.localScale = new Vector3(currentScale, currentScale, currentScale);
		}
	}

	public virtual void Main()
	{
	}

}
