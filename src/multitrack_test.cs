using UnityEngine;

[System.Serializable]
public class multitrack_test : MonoBehaviour {
	/// <summary>
	/// Both fields start from the same Find call, so until the Inspector sets them they point at
	/// the same object.
	/// </summary>
	public GameObject main_tracks = GameObject.Find("Body");
public GameObject side_tracks = GameObject.Find("Body");


	

	// Use this for initialization
public virtual void  Start (){
	}
	
	// Update is called once per frame
public virtual void  Update (){
	
}
}
