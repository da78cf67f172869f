/*
 * Moves an object back and forth along x on a clock that runs only while another object is
 * rendered. The clock starts at offsettime and uses one frame time sampled every nine frames. The
 * object crosses once, pauses, crosses back, and the cycle repeats after 34. A sound plays once at
 * the start of each crossing.
 */
using UnityEngine;

[System.Serializable]
public class moving_truck : MonoBehaviour {
public int offsettime;
public GameObject jeepobject_Detect;
public AudioClip jeepsound;

public float timetemp;
public int timecount;
public float timetotal;
public bool soundflag;

	// Use this for initialization
public virtual void  Start () {
    timetemp = Time.deltaTime;
	timetotal = offsettime;
	
	}
	
	// Update is called once per frame
public virtual void  Update (){

 if(jeepobject_Detect.renderer.enabled == true)
	  {

	
	timecount ++;
	if(timecount >8)	
	{
	timecount = 0;
     timetemp = Time.deltaTime;
	}
	timetotal += timetemp;
	
	
	// First crossing, from 5 to 12: x = -6.7 + (t - 5) * 6, so t = 12 reaches 35.3.
	if(timetotal >5 & timetotal <12)
	{
	if(!soundflag)
		{
		soundflag = true;
		AudioSource.PlayClipAtPoint(jeepsound, transform.position);
		}
	
	Vector3 pos = transform.position;
	pos.x =  -6.7f+(timetotal- 5)*6;
	transform.position = pos;
	}
	
	if(timetotal >12 & timetotal <15)	soundflag = false;
	
		if(timetotal >15 & timetotal <28)
	{
		if(!soundflag)
		{
		soundflag = true;
		AudioSource.PlayClipAtPoint(jeepsound, transform.position);
		}
	
	// Return crossing: t = 15 gives 42. The position is applied only while the value stays above
	// -6.7, which holds for t up to about 23.1; after that the object waits there until the reset.
	var temp2 =  60-(timetotal- 12)*6;
	if(temp2 > -6.7f)
		{
		Vector3 pos2 = transform.position;
		pos2.x = temp2;
		transform.position = pos2;
		}
	}
	
	// Clearing soundflag here lets the next cycle's first crossing play the sound again.
	if(timetotal > 34)
	{
	soundflag = false;
	timetotal = 0;
	}
	
   }}}
