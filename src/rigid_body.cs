/*
 * Waits until main_approach_target's local x passes main_approach_target_approach, then moves this
 * object diagonally down at speed units per second. At stopmotionAtY it sets three parachute
 * objects at fixed heights, hands them to physics, moves bigfireball to y 0, and sets singleshot
 * so that Update does nothing more.
 */
using UnityEngine;

[System.Serializable]
public class rigid_body : MonoBehaviour {
 public GameObject main_approach_target;
 public float      main_approach_target_value;
 public float      main_approach_target_approach;
 public GameObject bigfireball;
 public GameObject para1;
 public GameObject para2;
 public GameObject para3;
 public GameObject para1render;
 public GameObject para2render;
 public GameObject para3render;
 public float      stopmotionAtY;
 public float      speed;
 public float      tempx;
 public float      tempy;
 public float      tempz;
 public bool       singleshot;
 public bool       flag;
 
 public rigid_body (){
  main_approach_target_approach = 400f;
  stopmotionAtY = 100f;
  speed = 1f;
  flag = true;
 }
 
 // Use this for initialization
 void Start () {
  tempx = transform.localPosition.x;
  tempy = transform.localPosition.y;
  tempz = transform.localPosition.z;
 }
 
 public virtual void  OnTriggerEnter ( Collider  other  ){
 }
 
 // Update is called once per frame
 void Update () {
  if (!singleshot) {
   main_approach_target_value = main_approach_target.transform.localPosition.x;
   // A true flag means waiting: with the default threshold of 400, motion starts on the first
   // frame the target's x exceeds 400.
   if (flag&&main_approach_target.transform.localPosition.x>main_approach_target_approach)
    flag = false;
   if (!flag) {
    // Both coordinates change at the same rate, so with speed 1 the object drops 1 unit and moves
    // 1 unit along x each second.
    tempx += Time.deltaTime*speed;
    tempy -= Time.deltaTime*speed;
    if (stopmotionAtY<transform.localPosition.y&&!flag) {
     Vector3 tempVar=transform.localPosition;
     tempVar.x=tempx;
     transform.localPosition=tempVar;
     Vector3 tempVar1=transform.localPosition;
     tempVar1.y=tempy;
     transform.localPosition=tempVar1;
    }
    else {
     // This branch runs once y is at or below stopmotionAtY, which defaults to 100.
     flag = true;
     Vector3 tempVar2=para1.transform.localPosition;
     tempVar2.y=297.8049f;
     para1.transform.localPosition=tempVar2;
     Vector3 tempVar3=para2.transform.localPosition;
     tempVar3.y=282.02f;
     para2.transform.localPosition=tempVar3;
     Vector3 tempVar4=para3.transform.localPosition;
     tempVar4.y=271.3f;
     para3.transform.localPosition=tempVar4;
     para1.GetComponent<Rigidbody>().isKinematic = false;
     para2.GetComponent<Rigidbody>().isKinematic = false;
     para3.GetComponent<Rigidbody>().isKinematic = false;
     Vector3 tempVar5=bigfireball.transform.localPosition;
     tempVar5.y=0;
     bigfireball.transform.localPosition=tempVar5;
     singleshot = true;
    }
   }
  }
 }
}
