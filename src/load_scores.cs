using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class load_scores : MonoBehaviour {
    public GameObject score1  = GameObject.Find("");
    public GameObject score2  = GameObject.Find("");
    public GameObject score3  = GameObject.Find("");
    public GameObject score4   = GameObject.Find("");
    public GameObject score5     = GameObject.Find("");
    public GameObject score6     = GameObject.Find("");
    public GameObject score7    = GameObject.Find("");
    public GameObject score8    = GameObject.Find("");
    public GameObject score9    = GameObject.Find("");
    public GameObject score10   = GameObject.Find("");

    
    public GameObject name1  = GameObject.Find("");
    public GameObject name2  = GameObject.Find("");
    public GameObject name3   = GameObject.Find("");
    public GameObject name4   = GameObject.Find("");
    public GameObject name5     = GameObject.Find("");
    public GameObject name6     = GameObject.Find("");
    public GameObject name7    = GameObject.Find("");
    public GameObject name8    = GameObject.Find("");
    public GameObject name9    = GameObject.Find("");
    public GameObject name10   = GameObject.Find("");


public virtual void Start () {

    // A score slot is shown only when its int key is above 0; its text comes from the matching
    // _string key. An unset key reads as 0 and leaves the label as it is.
    if(PlayerPrefs.GetInt ("score1") > 0)
   {
       Text TEXT_LOAD_SCORE1 = score1.GetComponent(typeof(Text)) as Text;
        TEXT_LOAD_SCORE1.text = PlayerPrefs.GetString ("score1_string");
   }
    if(PlayerPrefs.GetInt ("score2") > 0)
   {
       Text TEXT_LOAD_SCORE1 = score2.GetComponent(typeof(Text)) as Text;
       TEXT_LOAD_SCORE1.text = PlayerPrefs.GetString ("score2_string");
   }
    if(PlayerPrefs.GetInt ("score3") > 0)
   {
       Text TEXT_LOAD_SCORE1 = score3.GetComponent(typeof(Text)) as Text;
       TEXT_LOAD_SCORE1.text = PlayerPrefs.GetString ("score3_string");
   }
     if(PlayerPrefs.GetInt ("score4") > 0)
   {
       Text TEXT_LOAD_SCORE1 = score4.GetComponent(typeof(Text)) as Text;
       TEXT_LOAD_SCORE1.text = PlayerPrefs.GetString ("score4_string");
   }
    if(PlayerPrefs.GetInt ("score5") > 0)
   {
       Text TEXT_LOAD_SCORE1 = score5.GetComponent(typeof(Text)) as Text;
       TEXT_LOAD_SCORE1.text = PlayerPrefs.GetString ("score5_string");
   }
    if(PlayerPrefs.GetInt ("score6") > 0)
   {
       Text TEXT_LOAD_SCORE1 = score6.GetComponent(typeof(Text)) as Text;
       TEXT_LOAD_SCORE1.text = PlayerPrefs.GetString ("score6_string");
   }
    if(PlayerPrefs.GetInt ("score7") > 0)
   {
       Text TEXT_LOAD_SCORE1 = score7.GetComponent(typeof(Text)) as Text;
       TEXT_LOAD_SCORE1.text = PlayerPrefs.GetString ("score7_string");
   }
    if(PlayerPrefs.GetInt ("score8") > 0)
   {
       Text TEXT_LOAD_SCORE1 = score8.GetComponent(typeof(Text)) as Text;
       TEXT_LOAD_SCORE1.text = PlayerPrefs.GetString ("score8_string");
   }
    if(PlayerPrefs.GetInt ("score9") > 0)
   {
       Text TEXT_LOAD_SCORE1 = score9.GetComponent(typeof(Text)) as Text;
       TEXT_LOAD_SCORE1.text = PlayerPrefs.GetString ("score9_string");
   }
    if(PlayerPrefs.GetInt ("score10") > 0)
   {
       Text TEXT_LOAD_SCORE1 = score10.GetComponent(typeof(Text)) as Text;
       TEXT_LOAD_SCORE1.text = PlayerPrefs.GetString ("score10_string");
   }
	
}
	
	// Update is called once per frame
public virtual void  Update (){



}
}
