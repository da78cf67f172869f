using UnityEngine;

public class foward_motion : MonoBehaviour {
public float fwdspeed=1;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Moves along its own right axis at fwdspeed units per second.
		transform.Translate (Vector3.right * Time.deltaTime * fwdspeed);
	}
}
