using UnityEngine;

[System.Serializable]
public class training_timing : MonoBehaviour {
    public GameObject controlcube;
    public GameObject buttoncube;


    public AudioClip verbal_10_Seonds_left;


// Use this for initialization
public virtual void  Start (){
	
    // Both cubes start hidden, so another component has to turn them back on.
    controlcube.SetActive (false);
    buttoncube.SetActive (false);	
	}
	// Update is called once per frame
public virtual void  Update (){

}
}
