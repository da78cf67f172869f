using UnityEngine;

[System.Serializable]
public class load_game_when_done : MonoBehaviour {
 public int    launch;
 public string launchinstead;
 public float  timer2;
 public float  timer;
 public string temp;
 public GameObject showcoins;
 public GameObject showcoinstxt;
 
 public load_game_when_done (){
  launchinstead = "";
  temp = "";
 }
 
 // Use this for initialization
 void Start () {
  showcoins.SetActive(false);
  showcoinstxt.SetActive(false);
 }
 
 // Update is called once per frame
 void Update () {
  timer=timer+Time.deltaTime;
  // launch cycles 0 to 10 while polling; setting it to 15 ends the polling.
  if (launch<15) {
   launch = launch+1;
   if (launch>10)
    launch = 0;
   // State 2 means the ad finished: coins go up by 50 once, guarded by showcoins being inactive,
   // and after 5 s the state becomes 1.
   if (PlayerPrefs.GetInt("adshowcomplete")==2) {
    timer2=timer2+Time.deltaTime;
    if (showcoins.active==false) {
     PlayerPrefs.SetInt("coins",PlayerPrefs.GetInt("coins")+50);
     showcoins.SetActive(true);
     showcoinstxt.SetActive(true);
    }
    if (timer2>5)
     PlayerPrefs.SetInt("adshowcomplete",1);
   }
   // State 1 loads the scene named in Lcache, or launchinstead when it is set.
   if (PlayerPrefs.GetInt("adshowcomplete")==1) {
    launch = 15;
    temp = PlayerPrefs.GetString("Lcache");
    if (!string.IsNullOrEmpty(launchinstead))
     temp = launchinstead;
    Application.LoadLevel(temp);
   }
  }
  // After 45 seconds the level is loaded whatever the ad state.
  if (timer>45) {
   temp = PlayerPrefs.GetString("Lcache");
   if (!string.IsNullOrEmpty(launchinstead))
    temp = launchinstead;
   Application.LoadLevel(temp);
  }
 }
}
