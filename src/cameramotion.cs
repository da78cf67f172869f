/*
 * Slides the camera from its starting position to endPoint over duration seconds. It also eases
 * the field of view toward zoom or normal, and the Z key toggles between them.
 */
using UnityEngine;

[System.Serializable]
public class cameramotion : MonoBehaviour {
	public int zoom = 20;
	public int normal = 60;
	public float smooth = 5f;
	private bool isZoomed;
	public float time_in;
	public Vector3 endPoint;
	public float duration = 1f;
	private Vector3 startPoint;
	private float startTime;

	public void Start()
	{
		startPoint = transform.position;
		startTime = Time.time;
	}

	public void Update()
	{
		// Lerp clamps its factor to 0..1, so with duration 1 the camera is halfway at 0.5 s and
		// stays on endPoint after 1 s.
		transform.position = Vector3.Lerp(startPoint, endPoint, (Time.time - startTime) / duration);
		if (Input.GetKeyDown("z"))
			isZoomed = !isZoomed;
		if (isZoomed)
			camera.fieldOfView = Mathf.Lerp(camera.fieldOfView, zoom, Time.deltaTime * smooth);
		else
			camera.fieldOfView = Mathf.Lerp(camera.fieldOfView, normal, Time.deltaTime * smooth);
		// While not zoomed, a second ease toward normal, offset by time_in, follows.
		if (!isZoomed)
			camera.fieldOfView = Mathf.Lerp(camera.fieldOfView + time_in, normal, Time.deltaTime * smooth);
	}

	public void Main()
	{
	}
}
