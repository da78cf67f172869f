using UnityEngine;

[System.Serializable]
public class multitrack_test : MonoBehaviour {
	/// <summary>
	/// Start points both fields at the same object, the one named "Body".
	/// </summary>
	public GameObject main_tracks;
public GameObject side_tracks;


	

	// Use this for initialization
public virtual void  Start (){
	main_tracks = GameObject.Find("Body");
	side_tracks = GameObject.Find("Body");
	}
	
	// Update is called once per frame
public virtual void  Update (){
	
}
}
