using UnityEngine;

[System.Serializable]
public class wwIIplane_foward : MonoBehaviour {
 public float fwdspeed;

 public wwIIplane_foward (){
  fwdspeed = 1f;
 }
 
 // Use this for initialization
 void Start () {
 
 }
 
 // Update is called once per frame
 void Update () {
  // Moves along local x at fwdspeed units per second, independent of frame rate.
  transform.Translate(new Vector3 (1,0,0) * Time.deltaTime * fwdspeed);
 }
}
