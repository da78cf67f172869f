/*
 * Drives a throw animation as a flipbook: 61 referenced objects, targeting_net0 to
 * targeting_net60, are shown one at a time while this object drops from a launch point and grows.
 * Update runs a two-state machine in xthrow. When idle, it starts a throw on finding frame 0's
 * renderer enabled. During the throw it plays the sound, places the object at targeting_location
 * plus y_offset, then each frame moves down, advances the frame index on a fixed timer and grows
 * the scale for two seconds. After remove_seconds it resets position, flags and frames.
 * OnTriggerEnter latches the first seagull_control contact, which snaps the object onto it, lets
 * the index run past range_loop_end and drags it toward that contact point.
 */
using UnityEngine;

[System.Serializable]
public class net_throw : MonoBehaviour {
  /// <summary>
  /// A 0/1 flag. OnTriggerEnter sets it to 1 on a seagull_control contact and the throw reset
  /// clears it. While it is 1, the frame index may pass range_loop_end and Update drags the object
  /// toward targetAttack.
  /// </summary>
  public int trigger_collide = 0;
  /// <summary>
  /// Units per second, used for both the downward Translate during a throw and the MoveTowards drag
  /// after a contact, so changing it changes both motions.
  /// </summary>
  public float speed;
  public float speed_of_collide = 1.0f;
  /// <summary>
  /// World position of the seagull_control object at the moment of contact. It is a snapshot taken
  /// once, so the drag heads to where the contact happened, not to where that object moves
  /// afterwards.
  /// </summary>
  public Vector3 targetAttack;
  /// <summary>
  /// Seconds a throw lasts, compared strictly after each frame's time is added. With remove_seconds
  /// 1.0 and frames of 0.3 s, counthrow reads 0.3, 0.6, 0.9, 1.2, so the reset runs on the fourth
  /// frame.
  /// </summary>
  public float remove_seconds;
  
  /// <summary>
  /// Added to targeting_location's local y when the object is placed on a throw's first frame, so
  /// the drop starts this far above that point, or below it if negative.
  /// </summary>
  public float y_offset;
  
  /// <summary>
  /// Throw state: 0 idle, 1 in flight. Only the frame-0 check in Update moves it to 1, and only the
  /// reset moves it back to 0.
  /// </summary>
  public int xthrow = 0;
  
  /// <summary>
  /// Seconds since the throw started. Exactly 0 marks the first frame, which plays the sound and
  /// places the object. The reset sets it back to 0 for the next throw, and it also feeds the
  /// growth formula.
  /// </summary>
  public float counthrow = 0;
  /// <summary>
  /// Seconds since the last frame advance, cleared on each advance. The reset leaves it as it is,
  /// so a new throw can advance on its first frame if leftover time already exceeds the interval.
  /// </summary>
  public float countframes_between = 0;
  public Vector3 temp;
  
  /// <summary>
  /// Launch point. Its local position is copied into this object's local position at the start of
  /// each throw, and into targeting_x, targeting_y and targeting_z at the end of every Update.
  /// </summary>
  public GameObject targeting_location;
  
  public string name_ = "name(numberleftout)";
  
  /// <summary>
  /// Index that temprange returns to when a throw starts. Update increments before showing, so the
  /// first frame shown by the timer is range_loop_start + 1, while frame 0 stays visible until that
  /// first advance.
  /// </summary>
  public int range_loop_start = 0;
  
  /// <summary>
  /// Current flipbook index. Only values 0 to 60 have a frame to show; any other value leaves every
  /// frame hidden after an advance.
  /// </summary>
  public int temprange;
  
  /// <summary>
  /// Highest index reached while no contact has happened. With range_loop_start 0 and
  /// range_loop_end 10, the advances show frames 1 to 10 and then hold 10.
  /// </summary>
  public int range_loop_end = 0;
  
  public int range_loop_colide_start = 0;

  /// <summary>
  /// Upper clamp applied on every advance, contact or not, so it also caps range_loop_end when it
  /// is lower. With no inspector value it is 0, which pins every advance to frame 0.
  /// </summary>
  public int range_loop_colide_end;

  /// <summary>
  /// Advance rate. Update compares milliseconds against 1000 / frames_per_Second in integer math,
  /// so 15 gives 66 ms, not 66.7. A value of 0 makes that division throw, and values above 1000
  /// give 0, so any frame with time passing advances.
  /// </summary>
  public int frames_per_Second = 15;

  public int frames_startframe = 0;

  public int frames_endframe = 5;

  /// <summary>
  /// Overwritten at the end of every Update with targeting_location's local position, so values
  /// OnTriggerEnter writes here last only until the next Update.
  /// </summary>
  public float targeting_x;

  public float targeting_y;

  public float targeting_z;

  public object net_fire_count;

  /// <summary>
  /// Latch that makes OnTriggerEnter ignore all contacts once a seagull_control contact has been
  /// taken; the reset clears it.
  /// </summary>
  public bool flag_targeted = false;
  
  /// <summary>
  /// Name of the last contact examined while unlatched, or empty when that contact was not
  /// seagull_control. Once the latch is set, it keeps the seagull's name.
  /// </summary>
  public string tempobject = "";

  public float tempobjectx;

  public float tempobjecty;

  public float tempobjectz;

  /// <summary>
  /// World position of this object right after the contact snap: x and y match the seagull, and z
  /// is this object's own.
  /// </summary>
  public float tempobjectx_main;

  public float tempobjecty_main;

  public float tempobjectz_main;

  /// <summary>
  /// Frame 0 of the flipbook. Its renderer being enabled while idle is also what starts a throw.
  /// </summary>
  public GameObject targeting_net0;
  
  public GameObject targeting_net1;
  
  public GameObject targeting_net2;
  
  public GameObject targeting_net3;
  
  public GameObject targeting_net4;
  
  public GameObject targeting_net5;
  
  public GameObject targeting_net6;
  
  public GameObject targeting_net7;
  
  public GameObject targeting_net8;
  
  public GameObject targeting_net9;
  
  public GameObject targeting_net10;
  
  public GameObject targeting_net11;
  
  public GameObject targeting_net12;
  
  public GameObject targeting_net13;
  
  public GameObject targeting_net14;
  
  public GameObject targeting_net15;
  
  public GameObject targeting_net16;
  
  public GameObject targeting_net17;
  
  public GameObject targeting_net18;
  
  public GameObject targeting_net19;
  
  public GameObject targeting_net20;
  
  public GameObject targeting_net21;
  
  public GameObject targeting_net22;
  
  public GameObject targeting_net23;
  
  public GameObject targeting_net24;
  
  public GameObject targeting_net25;
  
  public GameObject targeting_net26;
  
  public GameObject targeting_net27;
  
  public GameObject targeting_net28;
  
  public GameObject targeting_net29;
  
  public GameObject targeting_net30;
  
  public GameObject targeting_net31;
  
  public GameObject targeting_net32;
  
  public GameObject targeting_net33;
  
  public GameObject targeting_net34;
  
  public GameObject targeting_net35;
  
  public GameObject targeting_net36;
  
  public GameObject targeting_net37;
  
  public GameObject targeting_net38;
  
  public GameObject targeting_net39;
  
  public GameObject targeting_net40;
  
  public GameObject targeting_net41;
  
  public GameObject targeting_net42;
  
  public GameObject targeting_net43;
  
  public GameObject targeting_net44;
  
  public GameObject targeting_net45;
  
  public GameObject targeting_net46;
  
  public GameObject targeting_net47;
  
  public GameObject targeting_net48;
  
  public GameObject targeting_net49;
  
  public GameObject targeting_net50;
  
  public GameObject targeting_net51;
  
  public GameObject targeting_net52;
  
  public GameObject targeting_net53;
  
  public GameObject targeting_net54;
  
  public GameObject targeting_net55;
  
  public GameObject targeting_net56;
  
  public GameObject targeting_net57;
  
  public GameObject targeting_net58;
  
  public GameObject targeting_net59;
  
  public GameObject targeting_net60;
  
  public GameObject targeting_net61;
  
  public GameObject targeting_net62;
  
  public GameObject targeting_net63;
  
  public GameObject targeting_net64;
  
  public GameObject targeting_net65;
  
  public GameObject targeting_net66;
  
  public GameObject targeting_net67;
  
  public GameObject targeting_net68;
  
  public GameObject targeting_net69;
  
  public GameObject targeting_net70;
  
  public GameObject targeting_net71;
  
  public GameObject targeting_net72;
  
  public GameObject targeting_net73;
  
  public GameObject targeting_net74;
  
  public GameObject targeting_net75;
  
  public GameObject targeting_net76;
  
  public GameObject targeting_net77;
  
  public GameObject targeting_net78;
  
  public GameObject targeting_net79;
  
  public GameObject targeting_net80;
  
/// <summary>
/// Start shrinks the net to a uniform 0.25 and hides frames 0 to 60. Every targeting_net field must
/// be assigned in the inspector, otherwise the first access throws.
/// </summary>
public virtual void Start () {
  // Records the local position held when Start runs.
  temp = transform.localPosition;
  
  // Each axis is written through a copy because localScale is a struct property. The result is a
  // uniform 0.25, the same value the growth formula in Update gives at counthrow 0.
  Vector3 tempscale_x = transform.localScale;
  tempscale_x.x = 0.25f;
  transform.localScale = tempscale_x;
  Vector3 tempscale_z = transform.localScale;
  tempscale_z.z = 0.25f;
  transform.localScale = tempscale_z;
  Vector3 tempscale_y = transform.localScale;
  tempscale_y.y = 0.25f;
  transform.localScale = tempscale_y;
  
  temprange = range_loop_start;
  
  
  // Hides frames 0 to 60. Frame 0 being hidden is what keeps Update idle until that renderer is
  // enabled.
  targeting_net0.renderer.enabled = false;
  
  targeting_net1.renderer.enabled = false;
  
  targeting_net2.renderer.enabled = false;
  
  targeting_net3.renderer.enabled = false;
  
  targeting_net4.renderer.enabled = false;
  
  targeting_net5.renderer.enabled = false;
  
  targeting_net6.renderer.enabled = false;
  
  targeting_net7.renderer.enabled = false;
  
  targeting_net8.renderer.enabled = false;
  
  targeting_net9.renderer.enabled = false;
  
  targeting_net10.renderer.enabled = false;
  
  targeting_net11.renderer.enabled = false;
  
  targeting_net12.renderer.enabled = false;
  
  targeting_net13.renderer.enabled = false;
  
  targeting_net14.renderer.enabled = false;
  
  targeting_net15.renderer.enabled = false;
  
  targeting_net16.renderer.enabled = false;
  
  targeting_net17.renderer.enabled = false;
  
  targeting_net18.renderer.enabled = false;
  
  targeting_net19.renderer.enabled = false;
  
  targeting_net20.renderer.enabled = false;
  
  targeting_net21.renderer.enabled = false;
  
  targeting_net22.renderer.enabled = false;
  
  targeting_net23.renderer.enabled = false;
  
  targeting_net24.renderer.enabled = false;
  
  targeting_net25.renderer.enabled = false;
  
  targeting_net26.renderer.enabled = false;
  
  targeting_net27.renderer.enabled = false;
  
  targeting_net28.renderer.enabled = false;
  
  targeting_net29.renderer.enabled = false;
  
  targeting_net30.renderer.enabled = false;
  
  targeting_net31.renderer.enabled = false;
  
  targeting_net32.renderer.enabled = false;
  
  targeting_net33.renderer.enabled = false;
  
  targeting_net34.renderer.enabled = false;
  
  targeting_net35.renderer.enabled = false;
  
  targeting_net36.renderer.enabled = false;
  
  targeting_net37.renderer.enabled = false;
  
  targeting_net38.renderer.enabled = false;
  
  targeting_net39.renderer.enabled = false;
  
  targeting_net40.renderer.enabled = false;
  
  targeting_net41.renderer.enabled = false;
  
  targeting_net42.renderer.enabled = false;
  
  targeting_net43.renderer.enabled = false;
  
  targeting_net44.renderer.enabled = false;
  
  targeting_net45.renderer.enabled = false;
  
  targeting_net46.renderer.enabled = false;
  
  targeting_net47.renderer.enabled = false;
  
  targeting_net48.renderer.enabled = false;
  
  targeting_net49.renderer.enabled = false;
  
  targeting_net50.renderer.enabled = false;
  
  targeting_net51.renderer.enabled = false;
  
  targeting_net52.renderer.enabled = false;
  
  targeting_net53.renderer.enabled = false;
  
  targeting_net54.renderer.enabled = false;
  
  targeting_net55.renderer.enabled = false;
  
  targeting_net56.renderer.enabled = false;
  
  targeting_net57.renderer.enabled = false;
  
  targeting_net58.renderer.enabled = false;
  
  targeting_net59.renderer.enabled = false;
  
  targeting_net60.renderer.enabled = false;
  
}

/// <summary>
/// Runs once per frame in three stages: an idle check that may start a throw, the throw itself
/// while xthrow is 1, then two steps done every frame regardless of state.
/// </summary>
public virtual void Update () {
  
  // Nothing in this class enables frame 0 while idle, so a throw starts only when that renderer is
  // turned on some other way. temprange is rewound so each throw plays from range_loop_start.
  if ((xthrow == 0 && targeting_net0.renderer.enabled)) {
    
    xthrow = 1;
    
    
    
    temprange = range_loop_start;
    
  }
  
  
  if (xthrow == 1) {
    
    
    // counthrow is 0 only before the first deltaTime is added below. If deltaTime were 0, this
    // setup would repeat every frame.
    if (counthrow == 0) {
      
      // Needs an AudioSource on this GameObject.
      audio.Play();
      
      
      // Local coordinates are copied as plain numbers, not converted between parents; y is then
      // replaced with targeting_location's y plus y_offset.
      transform.localPosition = targeting_location.transform.localPosition;
      
      
      
      Vector3 tempvect_y = transform.localPosition;
      tempvect_y.y = (targeting_location.transform.localPosition.y + y_offset);
      transform.localPosition = tempvect_y;
    }
    
    
    
    
    // Translate defaults to the object's own axes, so this moves along local down at speed units
    // per second. After a contact, the MoveTowards at the end of Update also acts in the same
    // frame.
    transform.Translate(new Vector3(0, -1, 0) * Time.deltaTime * speed);
    counthrow += Time.deltaTime;
    countframes_between += Time.deltaTime;
    
    
    
    // At 15 fps the threshold is 1000/15 = 66 in integer math. With 16 ms frames,
    // countframes_between reaches 0.080 s on the fifth frame (80 > 66) and the index advances.
    // Leftover time is dropped by resetting to 0, not carried into the next interval.
    if (1000 * countframes_between > (1000 / frames_per_Second)) {
      
      countframes_between = 0;
      
      // All 61 frames are hidden before one is shown, so at most one frame is visible after an
      // advance.
      targeting_net0.renderer.enabled = false;
      
      targeting_net1.renderer.enabled = false;
      
      targeting_net2.renderer.enabled = false;
      
      targeting_net3.renderer.enabled = false;
      
      targeting_net4.renderer.enabled = false;
      
      targeting_net5.renderer.enabled = false;
      
      targeting_net6.renderer.enabled = false;
      
      targeting_net7.renderer.enabled = false;
      
      targeting_net8.renderer.enabled = false;
      
      targeting_net9.renderer.enabled = false;
      
      targeting_net10.renderer.enabled = false;
      
      targeting_net11.renderer.enabled = false;
      
      targeting_net12.renderer.enabled = false;
      
      targeting_net13.renderer.enabled = false;
      
      targeting_net14.renderer.enabled = false;
      
      targeting_net15.renderer.enabled = false;
      
      targeting_net16.renderer.enabled = false;
      
      targeting_net17.renderer.enabled = false;
      
      targeting_net18.renderer.enabled = false;
      
      targeting_net19.renderer.enabled = false;
      
      targeting_net20.renderer.enabled = false;
      
      targeting_net21.renderer.enabled = false;
      
      targeting_net22.renderer.enabled = false;
      
      targeting_net23.renderer.enabled = false;
      
      targeting_net24.renderer.enabled = false;
      
      targeting_net25.renderer.enabled = false;
      
      targeting_net26.renderer.enabled = false;
      
      targeting_net27.renderer.enabled = false;
      
      targeting_net28.renderer.enabled = false;
      
      targeting_net29.renderer.enabled = false;
      
      targeting_net30.renderer.enabled = false;
      
      targeting_net31.renderer.enabled = false;
      
      targeting_net32.renderer.enabled = false;
      
      targeting_net33.renderer.enabled = false;
      
      targeting_net34.renderer.enabled = false;
      
      targeting_net35.renderer.enabled = false;
      
      targeting_net36.renderer.enabled = false;
      
      targeting_net37.renderer.enabled = false;
      
      targeting_net38.renderer.enabled = false;
      
      targeting_net39.renderer.enabled = false;
      
      targeting_net40.renderer.enabled = false;
      
      targeting_net41.renderer.enabled = false;
      
      targeting_net42.renderer.enabled = false;
      
      targeting_net43.renderer.enabled = false;
      
      targeting_net44.renderer.enabled = false;
      
      targeting_net45.renderer.enabled = false;
      
      targeting_net46.renderer.enabled = false;
      
      targeting_net47.renderer.enabled = false;
      
      targeting_net48.renderer.enabled = false;
      
      targeting_net49.renderer.enabled = false;
      
      targeting_net50.renderer.enabled = false;
      
      targeting_net51.renderer.enabled = false;
      
      targeting_net52.renderer.enabled = false;
      
      targeting_net53.renderer.enabled = false;
      
      targeting_net54.renderer.enabled = false;
      
      targeting_net55.renderer.enabled = false;
      
      targeting_net56.renderer.enabled = false;
      
      targeting_net57.renderer.enabled = false;
      
      targeting_net58.renderer.enabled = false;
      
      targeting_net59.renderer.enabled = false;
      
      targeting_net60.renderer.enabled = false;
      
      


      
      // The index moves by one per advance, even when a long frame spans several intervals.
      temprange += 1;
      
      // The non-colliding flight clamps at range_loop_end. Once a seagull has set trigger_collide,
      // this clamp is skipped, and the index may climb on towards range_loop_colide_end.
      if (((temprange > range_loop_end) && trigger_collide == 0)) {
        temprange = range_loop_end;
      }
      
      // Applied after the first clamp, so the lower of the two limits wins while no contact has
      // happened.
      if (temprange > range_loop_colide_end) {
        temprange = range_loop_colide_end;
      }
	  
      
      
      // Shows the frame matching the clamped index. These checks are independent, and an index
      // outside 0 to 60 matches none.
      if (temprange == 0) {
        targeting_net0.renderer.enabled = true;
        
      }
      
      if (temprange == 1) {
        targeting_net1.renderer.enabled = true;
        
      }
      
      if (temprange == 2) {
        targeting_net2.renderer.enabled = true;
        
      }
      
      if (temprange == 3) {
        targeting_net3.renderer.enabled = true;
        
      }
      
      if (temprange == 4) {
        targeting_net4.renderer.enabled = true;
        
      }
      
      if (temprange == 5) {
        targeting_net5.renderer.enabled = true;
        
      }
      
      if (temprange == 6) {
        targeting_net6.renderer.enabled = true;
        
      }
      
      if (temprange == 7) {
        targeting_net7.renderer.enabled = true;
        
      }
      
      if (temprange == 8) {
        targeting_net8.renderer.enabled = true;
        
      }
      
      if (temprange == 9) {
        targeting_net9.renderer.enabled = true;
        
      }
      
      if (temprange == 10) {
        targeting_net10.renderer.enabled = true;
        
      }
      
      if (temprange == 11) {
        targeting_net11.renderer.enabled = true;
        
      }
      
      if (temprange == 12) {
        targeting_net12.renderer.enabled = true;
        
      }
      
      if (temprange == 13) {
        targeting_net13.renderer.enabled = true;
        
      }
      
      if (temprange == 14) {
        targeting_net14.renderer.enabled = true;
        
      }
      
      if (temprange == 15) {
        targeting_net15.renderer.enabled = true;
        
      }
      
      if (temprange == 16) {
        targeting_net16.renderer.enabled = true;
        
      }
      
      if (temprange == 17) {
        targeting_net17.renderer.enabled = true;
        
      }
      
      if (temprange == 18) {
        targeting_net18.renderer.enabled = true;
        
      }
      
      if (temprange == 19) {
        targeting_net19.renderer.enabled = true;
        
      }
      
      if (temprange == 20) {
        targeting_net20.renderer.enabled = true;
        
      }
      
      if (temprange == 21) {
        targeting_net21.renderer.enabled = true;
        
      }
      
      if (temprange == 22) {
        targeting_net22.renderer.enabled = true;
        
      }
      
      if (temprange == 23) {
        targeting_net23.renderer.enabled = true;
        
      }
      
      if (temprange == 24) {
        targeting_net24.renderer.enabled = true;
        
      }
      
      if (temprange == 25) {
        targeting_net25.renderer.enabled = true;
        
      }
      
      if (temprange == 26) {
        targeting_net26.renderer.enabled = true;
        
      }
      
      if (temprange == 27) {
        targeting_net27.renderer.enabled = true;
        
      }
      
      if (temprange == 28) {
        targeting_net28.renderer.enabled = true;
        
      }
      
      if (temprange == 29) {
        targeting_net29.renderer.enabled = true;
        
      }
      
      if (temprange == 30) {
        targeting_net30.renderer.enabled = true;
        
      }
      
      if (temprange == 31) {
        targeting_net31.renderer.enabled = true;
        
      }
      
      if (temprange == 32) {
        targeting_net32.renderer.enabled = true;
        
      }
      
      if (temprange == 33) {
        targeting_net33.renderer.enabled = true;
        
      }
      
      if (temprange == 34) {
        targeting_net34.renderer.enabled = true;
        
      }
      
      if (temprange == 35) {
        targeting_net35.renderer.enabled = true;
        
      }
      
      if (temprange == 36) {
        targeting_net36.renderer.enabled = true;
        
      }
      
      if (temprange == 37) {
        targeting_net37.renderer.enabled = true;
        
      }
      
      if (temprange == 38) {
        targeting_net38.renderer.enabled = true;
        
      }
      
      if (temprange == 39) {
        targeting_net39.renderer.enabled = true;
        
      }
      
      if (temprange == 40) {
        targeting_net40.renderer.enabled = true;
        
      }
      
      if (temprange == 41) {
        targeting_net41.renderer.enabled = true;
        
      }
      
      if (temprange == 42) {
        targeting_net42.renderer.enabled = true;
        
      }
      
      if (temprange == 43) {
        targeting_net43.renderer.enabled = true;
        
      }
      
      if (temprange == 44) {
        targeting_net44.renderer.enabled = true;
        
      }
      
      if (temprange == 45) {
        targeting_net45.renderer.enabled = true;
        
      }
      
      if (temprange == 46) {
        targeting_net46.renderer.enabled = true;
        
      }
      
      if (temprange == 47) {
        targeting_net47.renderer.enabled = true;
        
      }
      
      if (temprange == 48) {
        targeting_net48.renderer.enabled = true;
        
      }
      
      if (temprange == 49) {
        targeting_net49.renderer.enabled = true;
        
      }
      
      if (temprange == 50) {
        targeting_net50.renderer.enabled = true;
        
      }
      
      if (temprange == 51) {
        targeting_net51.renderer.enabled = true;
        
      }
      
      if (temprange == 52) {
        targeting_net52.renderer.enabled = true;
        
      }
      
      if (temprange == 53) {
        targeting_net53.renderer.enabled = true;
        
      }
      
      if (temprange == 54) {
        targeting_net54.renderer.enabled = true;
        
      }
      
      if (temprange == 55) {
        targeting_net55.renderer.enabled = true;
        
      }
      
      if (temprange == 56) {
        targeting_net56.renderer.enabled = true;
        
      }
      
      if (temprange == 57) {
        targeting_net57.renderer.enabled = true;
        
      }
      
      if (temprange == 58) {
        targeting_net58.renderer.enabled = true;
        
      }
      
      if (temprange == 59) {
        targeting_net59.renderer.enabled = true;
        
      }
      
      if (temprange == 60) {
        targeting_net60.renderer.enabled = true;
        
      }
      
      
      
      
      
      // Growth happens only on an advance and only in the first two seconds: scale = 0.25 +
      // counthrow × 3.75. For example, 1.0 s gives 4.0, and values just under 2 s approach 7.75;
      // after that the last size stays. The reset doesn't restore the scale, so a later throw
      // keeps that size until its first advance.
      if (counthrow < 2) {
        
        Vector3 tempscale_x = transform.localScale;
        tempscale_x.x = (0.25f + counthrow * 1.8750000f * 2);
        transform.localScale = tempscale_x;
        
        Vector3 tempscale_z = transform.localScale;
        tempscale_z.z = (0.25f + counthrow * 1.8750000f * 2);
        transform.localScale = tempscale_z;
        
        Vector3 tempscale_y = transform.localScale;
        tempscale_y.y = (0.25f + counthrow * 1.8750000f * 2);
        transform.localScale = tempscale_y;
      }
      
      
    }
    
    
    // The reset compares total time in flight against remove_seconds, checked after this frame's
    // time is added. If remove_seconds is 0 or negative, the net resets on its first frame.
    // flag_targeted is cleared here too, so the next throw can latch a seagull again.
    if ((counthrow > remove_seconds)) {
      counthrow = 0;
      xthrow = 0;
      trigger_collide = 0;
      flag_targeted = false;
      
      // The local position is zeroed one axis at a time, again through copies of the struct.
      int temp_55 = 0;
      Vector3 tempvect_55= transform.localPosition;
      tempvect_55.x  = temp_55;
      transform.localPosition =  tempvect_55;
      
      int temp_56 = 0;
      Vector3 tempvect_56= transform.localPosition;
      tempvect_56.y  = temp_56;
      transform.localPosition =  tempvect_56;
      
      int temp_57 = 0;
      Vector3 tempvect_57= transform.localPosition;
      tempvect_57.z  = temp_57;
      transform.localPosition =  tempvect_57;
      
      
      // Hiding frame 0 here matters: if it stayed visible, the idle check at the top of Update
      // would start a new throw on the next frame.
      targeting_net0.renderer.enabled = false;
      
      targeting_net1.renderer.enabled = false;
      
      targeting_net2.renderer.enabled = false;
      
      targeting_net3.renderer.enabled = false;
      
      targeting_net4.renderer.enabled = false;
      
      targeting_net5.renderer.enabled = false;
      
      targeting_net6.renderer.enabled = false;
      
      targeting_net7.renderer.enabled = false;
      
      targeting_net8.renderer.enabled = false;
      
      targeting_net9.renderer.enabled = false;
      
      targeting_net10.renderer.enabled = false;
      
      targeting_net11.renderer.enabled = false;
      
      targeting_net12.renderer.enabled = false;
      
      targeting_net13.renderer.enabled = false;
      
      targeting_net14.renderer.enabled = false;
      
      targeting_net15.renderer.enabled = false;
      
      targeting_net16.renderer.enabled = false;
      
      targeting_net17.renderer.enabled = false;
      
      targeting_net18.renderer.enabled = false;
      
      targeting_net19.renderer.enabled = false;
      
      targeting_net20.renderer.enabled = false;
      
      targeting_net21.renderer.enabled = false;
      
      targeting_net22.renderer.enabled = false;
      
      targeting_net23.renderer.enabled = false;
      
      targeting_net24.renderer.enabled = false;
      
      targeting_net25.renderer.enabled = false;
      
      targeting_net26.renderer.enabled = false;
      
      targeting_net27.renderer.enabled = false;
      
      targeting_net28.renderer.enabled = false;
      
      targeting_net29.renderer.enabled = false;
      
      targeting_net30.renderer.enabled = false;
      
      targeting_net31.renderer.enabled = false;
      
      targeting_net32.renderer.enabled = false;
      
      targeting_net33.renderer.enabled = false;
      
      targeting_net34.renderer.enabled = false;
      
      targeting_net35.renderer.enabled = false;
      
      targeting_net36.renderer.enabled = false;
      
      targeting_net37.renderer.enabled = false;
      
      targeting_net38.renderer.enabled = false;
      
      targeting_net39.renderer.enabled = false;
      
      targeting_net40.renderer.enabled = false;
      
      targeting_net41.renderer.enabled = false;
      
      targeting_net42.renderer.enabled = false;
      
      targeting_net43.renderer.enabled = false;
      
      targeting_net44.renderer.enabled = false;
      
      targeting_net45.renderer.enabled = false;
      
      targeting_net46.renderer.enabled = false;
      
      targeting_net47.renderer.enabled = false;
      
      targeting_net48.renderer.enabled = false;
      
      targeting_net49.renderer.enabled = false;
      
      targeting_net50.renderer.enabled = false;
      
      targeting_net51.renderer.enabled = false;
      
      targeting_net52.renderer.enabled = false;
      
      targeting_net53.renderer.enabled = false;
      
      targeting_net54.renderer.enabled = false;
      
      targeting_net55.renderer.enabled = false;
      
      targeting_net56.renderer.enabled = false;
      
      targeting_net57.renderer.enabled = false;
      
      targeting_net58.renderer.enabled = false;
      
      targeting_net59.renderer.enabled = false;
      
      targeting_net60.renderer.enabled = false;
      
      
    }
    
  }
  
  // Runs every frame in either state and overwrites whatever OnTriggerEnter stored in these three
  // fields.
  targeting_x = targeting_location.transform.localPosition.x;
  targeting_y = targeting_location.transform.localPosition.y;
  targeting_z = targeting_location.transform.localPosition.z;
  
  // This runs every frame, whether or not a throw is active. A seagull contact while idle
  // therefore also drags the net. targetAttack is world space, so the motion uses
  // transform.position, not the local position used elsewhere.
  if (trigger_collide == 1) {
    // Each call moves at most speed × deltaTime and stops exactly at targetAttack; for example,
    // speed 5 at 0.02 s steps 0.1 units.
    transform.position = Vector3.MoveTowards(transform.position, targetAttack, speed * Time.deltaTime);
  }
  
}

  /// <summary>
  /// Unity calls this when another collider enters this object's trigger, which needs a trigger
  /// collider and a Rigidbody on at least one side. Contacts are ignored once latched.
  /// </summary>
  public virtual void OnTriggerEnter(Collider other) {
    // Only a seagull contact sets trigger_collide. This unclamps the animation and enables the
    // MoveTowards drag, and it lasts until the reset clears it.
    if (!flag_targeted) {
      
      // Every contact while unlatched records the other object's name and local position, seagull
      // or not. Update overwrites the position fields on its next run.
      tempobject = other.gameObject.name;
      
      targeting_x = other.gameObject.transform.localPosition.x;
      targeting_y = other.gameObject.transform.localPosition.y;
      targeting_z = other.gameObject.transform.localPosition.z;
      
      if (tempobject == "seagull_control") {
        flag_targeted = true;
        
        trigger_collide = 1;
        // The contact position is stored once. This object's x and y are then snapped to it while
        // z is kept, so right after the snap the drag has only the z gap to close, plus any later
        // Translate.
        targetAttack = other.transform.position;
        tempobjectx = other.transform.position.x;
        tempobjecty = other.transform.position.y;
        tempobjectz = other.transform.position.z;
        
        Vector3 temppos_x = transform.position;
        temppos_x.x = other.transform.position.x;
        transform.position = temppos_x;
        Vector3 temppos_y = transform.position;
        temppos_y.y = other.transform.position.y;
        transform.position = temppos_y;
        
        tempobjectx_main = transform.position.x;
        tempobjecty_main = transform.position.y;
        tempobjectz_main = transform.position.z;
      } else {
        // A non-matching contact leaves both flags untouched and clears the stored name.
        tempobject = "";
      }
    }
    
  }
  
  public virtual void Main () {
  }
  
}
