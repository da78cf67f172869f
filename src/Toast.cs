/*
 * Clicking the object returns it to initPosition's position and rotation.
 */
using UnityEngine;

[System.Serializable]
public class Toast : MonoBehaviour {
 public Transform initPosition;

 public virtual void  Start (){
 }
 
 public virtual void  OnMouseDown (){
  transform.position=initPosition.position;
  transform.rotation=initPosition.rotation;
 }
}
