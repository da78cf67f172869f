/*
 * Walks the object along its own right axis, reversing TEMPDIR once local z passes 120 or -120 and
 * turning childmotion to y 180 or 0 to match the new heading.
 */
using UnityEngine;


public class WALKING_SCRIPT : MonoBehaviour {
public GameObject childmotion;
public float timetemp;
public int timesink;
public bool TEMPDIR;
	// Use this for initialization
	void Start () {
		timetemp = Time.deltaTime*4;
	}
	
	// Update is called once per frame
	void Update () {
		timesink++;
	    // The counter reaches 5 and resets, so the speed is sampled again every fifth frame.
	    if(timesink>4)
		{
		timesink = 0;
		timetemp = Time.deltaTime*4;
		 
		
		}
		if(TEMPDIR)transform.Translate(Vector3.right * -timetemp, Space.Self);
		if(!TEMPDIR)transform.Translate(Vector3.right * timetemp, Space.Self);
	if(transform.localPosition.z>120){TEMPDIR = false;
	Vector3 temp6 = childmotion.transform.localEulerAngles;
	temp6.y = 180;
	childmotion.transform.localEulerAngles = temp6;
	}
	if(transform.localPosition.z<-120){TEMPDIR = true;
	Vector3 temp8 = childmotion.transform.localEulerAngles;
	temp8.y = 0;
	childmotion.transform.localEulerAngles = temp8;}
	}
}
