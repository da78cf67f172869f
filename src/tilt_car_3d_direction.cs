/*
 * Holds movement settings for the Inspector. Start replaces the textObject reference with whatever
 * object is named "Text2". The per-frame update does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class tilt_car_3d_direction : MonoBehaviour {


public GameObject textObject;
public float foward_Speed = 10.0f;
public float moveSpeed = 10.0f;
public float turnSpeed = 50.0f;
public object return_center_speed;

public float centerpos = 180;
public float temp2;
public float tempup;
public float speed = 10.0f;
public float movement;
private object posDifference;
private object rotation;
public float center;


public virtual void  Start (){
	// Find returns null when no active object has this name, so an assignment made in the
	// Inspector is replaced, even by null.
	textObject = GameObject.Find("Text2");
}

// Update is called once per frame

public virtual void  Update (){
    
}
}
