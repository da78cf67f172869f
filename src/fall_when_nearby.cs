/*
 * Moves this object down at speed units per second once plane_body is more than offsetx ahead of
 * it in x, and destroys it below destroyatY.
 */
using UnityEngine;

public class fall_when_nearby : MonoBehaviour {
	public GameObject plane_body;
	public float destroyatY=908;
	public float offsetx=50;
	public float speed=1;
	public bool flag=false;
	    void Start()
    {
        
    }

 void Update () {



if(transform.position.x+offsetx<plane_body.transform.position.x){

	transform.position = transform.position + Vector3.down * Time.deltaTime*speed;


}



if(flag==false){
if (transform.position.y<destroyatY) {

			flag=true;

Destroy(gameObject);

		}
		}
		
		
		
}
}
