using UnityEngine;
[System.Serializable]
public class start_clear : MonoBehaviour {

 // Use this for initialization
 void Start () {
  // Resets the ad state so load_game_when_done waits for 2 or 1 again.
  PlayerPrefs.SetInt("adshowcomplete",0);
 }
 
 // Update is called once per frame
 void Update () {
 
 }
}
