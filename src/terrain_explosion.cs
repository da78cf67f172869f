using UnityEngine;

[System.Serializable]
public class terrain_explosion : MonoBehaviour {
 public float offsetx;

 // Use this for initialization
 void Start () {
 
 }
 
 // Update is called once per frame
 void Update () {
 
 }
 
 /// <summary>
 /// Destroys the other object entering the trigger, of any kind.
 /// </summary>
 public virtual void  OnTriggerEnter ( Collider  other  ){
  Destroy(other.gameObject);
 }
}
