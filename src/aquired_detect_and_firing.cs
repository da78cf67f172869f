/*
 * Runs a timed targeting-and-laser sequence driven by a bonus flag in PlayerPrefs and by pointer
 * input. Every eighth frame it samples the frame time and checks the flag; a set flag starts
 * aiming and clears the flag. While aiming, the on-screen marker and the cylinder follow the
 * pointer. After about seven seconds of aiming the cylinder is shown and grows and slides for
 * about four seconds. It is then hidden, put back at the default aim point, and the sequence waits
 * for the next bonus. Both phases share timestore as their clock.
 */
using UnityEngine;

[System.Serializable]
public class aquired_detect_and_firing : MonoBehaviour {

public string test = "nope";

public GameObject cylinder_attached;

public bool flagenabled;
public bool flag_laser_launch;
public Animator  Anim_target;
public float timert;
public int timecount;
public float timestore;
public float xpos;
public float ypos;
	
public float xref = 218;
public float yref = 159;
public AudioClip bonusSound;
	
	// Use this for initialization
public virtual void  Start (){
    Screen.SetResolution(480, 320, true);
    timert = Time.deltaTime;
}
	
// Update is called once per frame
public virtual void  Update (){

	// The bonus check and the timert refresh happen once every eight frames, when the counter
	// passes 7. timert keeps one sampled frame time, so both phases count time in steps of that
	// sample.
	timecount ++;
   
	  if(timecount > 7)
		  {
		  timecount = 0 ;
		  timert = Time.deltaTime;

        // Both bonus keys are cleared here, so one bonus starts at most one aiming phase.
        if(PlayerPrefs.GetInt ("is_target_bonus") != 0)
        {
	  flagenabled = true;
	     Anim_target.Play("target_aquired");
         AudioSource.PlayClipAtPoint(bonusSound, transform.position);
         PlayerPrefs.SetInt ("is_target_bonus",0);
        PlayerPrefs.SetInt ("target_bonus",0);
        }

		  }

 // Launch phase: the cylinder's x position and its x and z scale grow linearly with timestore. At
 // timestore 1, x = 11517 + 45091 = 56608 and the scale is 18000.
 if(flag_laser_launch & timestore <4)
	  {
	    timestore += timert;
		
	   Vector3 cylPos = cylinder_attached.transform.localPosition;
	   cylPos.x = 11517 + 45091 * timestore;
	   cylinder_attached.transform.localPosition = cylPos;
       Vector3 cylScale = cylinder_attached.transform.localScale;
       cylScale.x = 6000 * timestore * 3;
	   cylScale.z = 6000 * timestore * 3;
	   cylinder_attached.transform.localScale = cylScale;
	   // The reset runs in the frame whose increment carries timestore past 4. It restores scale
	   // 6000 and x 11517 and puts the aim back at (218, 159).
	   if(timestore >4)
	     {
		  timecount = 0;
		 flag_laser_launch = false;
		 cylScale = cylinder_attached.transform.localScale;
		 cylScale.x = 6000;
		 cylScale.z = 6000;
		 cylinder_attached.transform.localScale = cylScale;
		 cylPos = cylinder_attached.transform.localPosition;
		 cylPos.x = 11517;
		 cylinder_attached.transform.localPosition = cylPos;
		 timestore = 0;
		 
		 		 
		 xref =218;
		 yref = 159;
		 
		 cylPos = cylinder_attached.transform.localPosition;
	 	 // With yref 159 the cylinder's y is (198.75 - 140) * 40 - 6000 = -3650. With xref 218 its
	 	 // z is -(272.5 - 220) * 40 = -2100.
	 	 cylPos.y = (yref*1.25f-160+20)*40-6000;
         cylPos.z = -(xref*1.25f-240+20)*40;
		 cylinder_attached.transform.localPosition = cylPos;
		 cylinder_attached.renderer.enabled = false;
		 flagenabled = false;
		 }
	   
	  }
	  
	  
  // Aiming phase. Once it has lasted past 7, it hands over to the launch phase and zeroes the
  // shared clock.
  if(flagenabled)
	  {
	  timestore += timert;
	  
	   if(timestore >7)
	     {
		  timecount = 0;
		 flagenabled = false;
		 Anim_target.Play("none");
		 cylinder_attached.renderer.enabled = true;
		 flag_laser_launch = true;
		 timestore = 0;
		 }
	  
	  
	  xpos = Input.mousePosition.x;
	  ypos = Input.mousePosition.y;
	  
	  // The aim follows the pointer only while the pointer is within 45 pixels of the current aim
	  // on both axes, so the marker is dragged rather than jumping. A pointer at (0, 0) is
	  // ignored.
	  if((xpos+ypos > 0)& (xref >xpos - 45) & (xref <xpos + 45) & (yref >ypos - 45) & (yref <ypos + 45))
	  {
	   xref = xpos;
	   yref = ypos;
	  
	   Vector3 localPos = transform.localPosition;
	   // Pixel-to-local mapping: x * 1.25 - 220 and y * 1.25 - 140, so xref 218 gives 52.5. The
	   // cylinder uses the same values times 40, with z negated and y shifted by -6000.
	   localPos.x = xref*1.25f-240+20;
	   localPos.y = yref*1.25f-160+20;
	   transform.localPosition = localPos;
	  
	   Vector3 targetPos = cylinder_attached.transform.localPosition;
	   targetPos.y = (yref*1.25f-160+20)*40-6000;
	   targetPos.z = -(xref*1.25f-240+20)*40;
	   cylinder_attached.transform.localPosition = targetPos;
		}
	  
	  }
	  
}
}
