/*
 * Runs a scripted camera move timed by the seconds since the scene started. It moves, then turns,
 * then pauses, then eases toward fixed values. At 30 seconds it shows a loading message and loads
 * scene index 4. Steps are applied frame by frame, so the distance covered depends on frame timing
 * only where delta is used.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class story_rocket_War_camera_motion : MonoBehaviour {
public GameObject loading_t_38_bold_yel;
public Animator  general_talking;
public bool flag4;
public bool flag5;
public float speed = 0.1f;
public float start_camera1 = 3.0f;
public float stop_camera1 = 10.0f;
public float start_camera2 = 5.0f;
public float stop_camera2 = 10.0f;
public float speed2 = 1.0f;
public float start_camera3 = 5.0f;
public float stop_camera3 = 10.0f;
public float fastzoom_camera4 = 15.0f;
public float x_camera5 = 15.0f;
public float stop_x_camera5 = 16.0f;
public int speedc = 4;
public float x_camera6 = 16.0f;
public float stop_x_camera6 = 19.0f;
public float x_camera7 = 19.0f;
public float stop_x_camera7 = 22.0f;
public float speed7 = 1.0f;
public int speedc2 = 4;
public float speed_distance = 1.0f;
public float speed3 = 1.0f;
public float speed4 = 5.0f;
public float timetest = 0;
public float timetest2 = 0;

	


// Use this for initialization
public virtual void  Start (){
}
	
// Update is called once per frame
public virtual void  Update (){

// timetest is the one clock, and every phase below compares against it.
float delta = Time.deltaTime;
timetest += delta;





if(timetest <6)
{
Vector3 localPos = transform.localPosition;
localPos.z = 92-  timetest*6.2f;
transform.localPosition = localPos;
Vector3 pos = transform.position;
pos.y = 3.5f+timetest;
transform.position = pos;
}

// Between 7.8 and 10 seconds it yaws at -30 degrees per second, about -66 degrees in total. The x
// drift below lasts one second longer.
if((timetest >7.8f) & (timetest <10)) transform.Rotate(0,1*-delta*30,0);

if((timetest >7.8f) & (timetest <11))
{
transform.position = transform.position + new Vector3(1,0,0)*-delta*4.3f;
Vector3 pos2 = transform.position;
pos2.y = 3.5f+timetest;
transform.position = pos2;
}

if(timetest >16)
{
Vector3 pos3 = transform.position;
pos3.y = pos3.y*.98f+.22f;
transform.position = pos3;
pos3 = transform.position;
pos3.z = pos3.z*.98f+.944f;
transform.position = pos3;
pos3 = transform.position;
pos3.x = pos3.x*.98f+1.64f;
transform.position = pos3;
Vector3 rot = transform.eulerAngles;
// The yaw eases the same way, toward 182 degrees.
rot.y = rot.y*.98f+3.64f;
transform.eulerAngles = rot;

// The animation is started again on every frame after 16 seconds.
general_talking.Play("talking");

}

// From 30 seconds on, this runs on every frame until the new scene takes over.
if(timetest >30)
{
Text LOADTEXT = loading_t_38_bold_yel.GetComponent(typeof(Text))  as Text;
LOADTEXT.text = "LOADING.. PLEASE WAIT......";
Application.LoadLevel(4);
}


}
}
