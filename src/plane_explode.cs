using UnityEngine;

[System.Serializable]
public class plane_explode : MonoBehaviour {
 public GameObject plane_body;
 public GameObject crashingplane;
 public GameObject bigfireball;
 public float      distance_offsetx;
 public float      distanceplanex;
 public bool       flag;
 public bool       rigidtruee;
 
 public plane_explode (){
  flag = true;
  rigidtruee = true;
 }
 
 // Use this for initialization
 void Start () {
  distanceplanex = plane_body.transform.localPosition.x;
  flag = true;
 }
 
 /// <summary>
 /// Any trigger contact removes the crashing plane and freezes this body against physics.
 /// </summary>
 public virtual void  OnTriggerEnter ( Collider  other  ){
  Destroy(crashingplane.gameObject);
  gameObject.GetComponent<Rigidbody>().isKinematic = true;
 }
 
 void Update () {
  distanceplanex = plane_body.transform.localPosition.x;
  // flag drops once plane_body passes crashingplane's x plus distance_offsetx, while crashingplane
  // is there; only Start sets it true again.
  if (crashingplane && plane_body.transform.localPosition.x > crashingplane.transform.localPosition.x+distance_offsetx&&flag)
   flag = false;
 }
}
