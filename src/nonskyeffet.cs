/*
 * Spins the object around its up axis, scaling rotation by a frame time that is smoothed on every
 * ninth frame.
 */
using UnityEngine;

public class nonskyeffet : MonoBehaviour {
    public int speed = 1;

	public int count;
	public float timecache;
	
	 void Start()
    {
		timecache=Time.deltaTime;
        
    }
	
	
void  Update (){

	count++;
	

	if(count>8){
	count=0;
	timecache=(timecache*.9f)+(Time.deltaTime*.1f);
	}
	

		transform.Rotate(Vector3.up * timecache* speed);

    }
}
