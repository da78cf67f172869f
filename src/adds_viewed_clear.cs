using UnityEngine;

[System.Serializable]
public class adds_viewed_clear : MonoBehaviour {

 // Use this for initialization
 void Start () {
  // Resets the ads-viewed count whenever this object starts, hiding the thank-you text.
  PlayerPrefs.SetInt("addsviewed",0);
 }
 
 // Update is called once per frame
 void Update () {
 }
}
