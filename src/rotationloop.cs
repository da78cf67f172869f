/*
 * Either spins the object about x all the time, or, when the "inloop" preference is 1, plays one
 * loop. During the loop the object rotates backwards and slides along x from 0 toward
 * posofxatlanding in step with the accumulated angle.
 */
using UnityEngine;

[System.Serializable]
public class rotationloop : MonoBehaviour {
public bool tsg_loop_track_rotate;
public float speedRotation = 10f;
public float loop  ;
public float posofxatlanding;





	// Use this for initialization
public virtual void  Start (){
	
	}
	
	// Update is called once per frame
public virtual void  Update (){

if(tsg_loop_track_rotate)
  transform.Rotate(Time.deltaTime * speedRotation,0,0);
  else
  {

if(PlayerPrefs.GetInt ("inloop") == 1) 
	{
		
 float step = Time.deltaTime * speedRotation;
 loop += step;
 transform.Rotate(-step, 0, 0);
 Vector3 localPos = transform.localPosition;
 // x grows in step with the angle: with posofxatlanding 10, a 180-degree angle puts x at 5.
 localPos.x = posofxatlanding * loop /360;
 transform.localPosition = localPos;
  // Past 365 degrees the loop clears "inloop", zeroes the x component of the raw local rotation
  // quaternion, and sets x to its landing value.
  if(loop>365)
  {
  PlayerPrefs.SetInt ("inloop",0) ;
   Quaternion localRot = transform.localRotation;
   localRot.x = 0; 
   transform.localRotation = localRot;
  localPos = transform.localPosition;
  localPos.x = posofxatlanding;
  transform.localPosition = localPos;

  }
  
  
	}
	
	
	
	}
	
	
}








}
