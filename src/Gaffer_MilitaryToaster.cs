/*
 * Follows a target on each axis with SmoothDamp, staying targetHeight above it, and eases the
 * camera's local z toward camDistance. The horizontal axis turns the rig directly, and turntable
 * adds a steady spin of turnSpeed degrees per second.
 */
using UnityEngine;

[System.Serializable]
public class Gaffer_MilitaryToaster : MonoBehaviour {

 public Camera Cam;
 public float  camDistance;
 public Transform target;
 public float targetHeight;
 public bool turntable;
 public int turnSpeed;
 public float smooth;

 private float xVelocity;
 private float yVelocity;
 private float zVelocity;
 private float camVelocity;
 
 public Gaffer_MilitaryToaster (){
  camDistance = -1f;
  targetHeight = 0.9f;
  smooth = 0.3f;
 }
 
 public virtual void  Start (){
 }
 
 public virtual void  Update (){
  // The input is not scaled by Time.deltaTime, so a full axis value of 1 turns the rig 10 degrees
  // every frame, whatever the frame rate.
  float RotationForce = Input.GetAxis ("Horizontal") * 10;
  transform.Rotate (0, RotationForce, 0);

  if( turntable ) transform.Rotate( Vector3.down * Time.deltaTime * turnSpeed );

  if (target){
   // Each axis keeps its own velocity field, so SmoothDamp carries momentum across frames; smooth
   // is roughly the seconds taken to catch up.
   float newX = Mathf.SmoothDamp(transform.position.x, target.position.x, ref xVelocity, smooth);
   Vector3 tempVar=transform.position;
   tempVar.x=newX;
   transform.position=tempVar;
   float newY = Mathf.SmoothDamp(transform.position.y, target.position.y + targetHeight, ref yVelocity, smooth);
   Vector3 tempVar1=transform.position;
   tempVar1.y=newY;
   transform.position=tempVar1;
   float newZ = Mathf.SmoothDamp(transform.position.z, target.position.z, ref zVelocity, smooth);
   Vector3 tempVar2=transform.position;
   tempVar2.z=newZ;
   transform.position=tempVar2;
  }
  if (Cam){
   float newCamZ = Mathf.SmoothDamp(Cam.transform.localPosition.z, camDistance, ref camVelocity, smooth * 3);
   Vector3 tempVar3=Cam.transform.localPosition;
   tempVar3.z=newCamZ;
   Cam.transform.localPosition=tempVar3;
  }
 }
}
