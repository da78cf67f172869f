/*
 * When is_tsg is set, puts one object at a chosen local x and another at a chosen local z once, at
 * start.
 */
using UnityEngine;

[System.Serializable]
public class tsg_for_loop_check : MonoBehaviour {
public bool is_tsg;
public GameObject cartx;
public GameObject cartz;
public float locatez;
public float locatex;




	// Use this for initialization
public virtual void  Start (){
		// Only the x of cartx and the z of cartz change; their other coordinates stay as they
		// were.
		if(is_tsg)
		{
	   Vector3 posx = cartx.transform.localPosition;
	   posx.x = locatex;
	   cartx.transform.localPosition = posx;
	   Vector3 posz = cartz.transform.localPosition;
	   posz.z = locatez;
	   cartz.transform.localPosition = posz;
	   }
	}
	
	// Update is called once per frame
public virtual void  Update (){}
}
