/*
 * Removes its own object the moment any collider enters its trigger.
 */
using UnityEngine;

[System.Serializable]
public class parchutelands : MonoBehaviour {
 public bool alreadyDead;

 // Use this for initialization
 void Start () {
 
 }
 
 public virtual void  OnTriggerEnter ( Collider  other  ){
  Destroy(gameObject);
 }
 
 void Update () {
 
 }
}
