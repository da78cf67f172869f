/*
 * Toggles power on each click through the PowerUp coroutine, swapping its shader and telling the
 * grill's scripts, such as Eject, through SetStatus. While on, Update raises the antenna and
 * handle and warms the grill; while off, it returns them. After timed powered seconds, it switches
 * itself off.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class USArmyToaster : MonoBehaviour {

 public float timed = 5.0f;
 public bool  power;
 
 public GameObject handle;
 public float  handleStartPosition;
 public float  handleStopPosition;
 public GameObject antenna;
 public float  antennaStartPosition;
 public float  antennaStopPosition;
 public GameObject grill;
 
 public Color  grillColor1;
 public Color  grillColor2;
 
 private Shader shader1;
 private Shader shader2;
 private float  P1;
 private bool   ejected;
 private float  TIMER;

 public USArmyToaster (){
  timed = 5f;
  ejected = true;
 }
 
 public virtual void  Start (){
  shader1 = Shader.Find("Diffuse");
  shader2 = Shader.Find("Self-Illumin/Diffuse");
 }
 
 public virtual void  OnMouseDown (){
  TIMER=0;
  StartCoroutine("PowerUp");
 }
 
 public virtual IEnumerator  PowerUp (){
  // Switching off is the eject step: SetStatus true is broadcast before power drops, and Eject
  // keeps that status until the next power-on sends false.
  if (power) {
   GetComponent<Renderer>().material.shader=shader1;
   grill.BroadcastMessage("SetStatus",true);
   yield return new WaitForSeconds(0.1f);
   power = false;
   P1 = 0;
   TIMER=0;
   print ("Power: OFF");
  }
  else if (power==false) {
   grill.BroadcastMessage ("SetStatus",false);
   GetComponent<Renderer>().material.shader=shader2;
   power = true;
   P1 = 0;
   TIMER=0;
   print ("Power: ON");
  }
 }
 
 public virtual void  Update (){
  // Both branches of PowerUp reset P1 to 0, so P1 counts the seconds since the last switch and
  // drives each Lerp below.
  P1 = (P1 + Time.deltaTime);
  
  if (power) {
   TIMER += Time.deltaTime;
   // Lerp clamps t at 1, so the antenna reaches antennaStopPosition after 10 seconds, and the
   // handle and grill emission finish after 2.
   float newY = Mathf.Lerp(antenna.transform.localPosition.y,antennaStopPosition,P1/10);
   Vector3 tempVar=antenna.transform.localPosition;
   tempVar.y=newY;
   antenna.transform.localPosition=tempVar;
   float newY1 = Mathf.Lerp(handle.transform.localPosition.y,handleStopPosition,P1/2);
   Vector3 tempVar1=handle.transform.localPosition;
   tempVar1.y=newY1;
   handle.transform.localPosition=tempVar1;
   grill.GetComponent<Renderer>().material.SetColor("_Emission",Color.Lerp(grillColor1, grillColor2, P1/2));
  }
  else {
   float newY2 = Mathf.Lerp(antenna.transform.localPosition.y,antennaStartPosition,P1/20);
   Vector3 tempVar2=antenna.transform.localPosition;
   tempVar2.y=newY2;
   antenna.transform.localPosition=tempVar2;
   float newY3 = Mathf.Lerp(handle.transform.localPosition.y,handleStartPosition,P1*5);
   Vector3 tempVar3=handle.transform.localPosition;
   tempVar3.y=newY3;
   handle.transform.localPosition=tempVar3;
 
   grill.GetComponent<Renderer>().material.SetColor("_Emission",Color.Lerp(grill.GetComponent<Renderer>().material.GetColor("_Emission"),grillColor1,P1/2));
  }
  // TIMER only advances while powered, so with timed at 5 the toast is ejected after 5 powered
  // seconds.
  if (TIMER>timed) {
   TIMER=0;
   StartCoroutine("PowerUp");
  }
 }
}
