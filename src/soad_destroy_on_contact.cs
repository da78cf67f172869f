/*
 * On any trigger entry, plays explodeSound where the object is and then destroys the object; the
 * clip plays from its own temporary source.
 */
using UnityEngine;

[System.Serializable]
public class soad_destroy_on_contact : MonoBehaviour {
	public AudioClip explodeSound;

	public void Start()
	{
	}

	public void OnTriggerEnter(Collider other)
	{
		AudioSource.PlayClipAtPoint(explodeSound, transform.position);
		Destroy(gameObject);
	}

	public void Update()
	{
	}

	public void Main()
	{
	}
}
