using UnityEngine;

[System.Serializable]
public class Start_train_motion : MonoBehaviour {
	public float speedoftrain = 1;

	// Use this for initialization
public virtual void  Start (){
	}
	
	// Update is called once per frame
public virtual void  Update (){
	
}
}
