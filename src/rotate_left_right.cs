using UnityEngine;

public class rotate_left_right : MonoBehaviour {
	public float timecount;
	
	public int dir=-1;
	public float tempzRot;
	// Use this for initialization
	void Start () {
	tempzRot=transform.localRotation.z;
	}
	
	// Update is called once per frame
	void Update () {
	
	if(timecount>2){
	dir=-1;
	}
	
	if(timecount<-2){
	dir=1;
	}
	
	
	
	timecount+= Time.deltaTime*dir;
	// Writes timecount/20 straight into the quaternion's z, so it ranges about -0.1 to 0.1.
	Quaternion qTemp=transform.localRotation;
	qTemp.z=timecount/20;
	transform.localRotation=qTemp;
	
	}
}
