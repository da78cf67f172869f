/*
 * Darkens and re-textures any renderer that stays inside the trigger, and starts smoke once its
 * red channel drops below 0.4. While SetStatus has set status true, it pushes attached rigidbodies
 * upward and then spins them. USArmyToaster's PowerUp drives SetStatus through BroadcastMessage.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Eject : MonoBehaviour {

 public Texture2D[] toastBurnTex;
 public float EjectPower;
 public ParticleEmitter burnSmoke;

 private bool status;
 private float BurnLevel;

 public virtual void  Start (){
  status = false;
 }
 
 public virtual void  SetStatus ( bool   param  ){
  status = param;
 }
 
 public virtual IEnumerator  OnTriggerStay ( Collider  other  ){
  // BurnLevel only grows until an eject resets it, and the whole running total is subtracted on
  // every call, so darkening speeds up the longer an object stays.
  BurnLevel = BurnLevel+(Time.deltaTime/12000);
  if (other.renderer){
   other.renderer.material.color=other.renderer.material.color-new Color(BurnLevel,BurnLevel,BurnLevel);
   if (other.renderer.material.color.r<0.8f&&other.renderer.material.color.r>0.6f)
    other.renderer.material.mainTexture=toastBurnTex[1];

   if (other.renderer.material.color.r<0.6f)
    other.renderer.material.mainTexture=toastBurnTex[2];

   if (other.renderer.material.color.r<0.4f)
    burnSmoke.emit=true;
   }
   if (status) {
   print("EJECT");
   if( other.attachedRigidbody ) {
    other.attachedRigidbody.AddForce(0,EjectPower,0);
    
      yield return new WaitForSeconds(0.25f);
      other.attachedRigidbody.AddTorque(Random.Range(-0.1f,0.1f),Random.Range(-0.1f,0.1f),Random.Range(-0.1f,0.1f));
      BurnLevel=0;
      burnSmoke.emit =false;
   }
  }
 }
}
