/*
 * Fills ten score labels from PlayerPrefs once, at start. A slot is written only when its integer
 * key "scoreN" is above zero, so an absent key, which reads as 0, leaves the label's text as set
 * in the scene. The shown text comes from a separate string key, "scoreN_string", so the number
 * that gates a slot and the text it shows are stored apart. Each label object needs a Text
 * component. Without one, the cast gives null and the assignment throws.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class load_scores : MonoBehaviour {
    /// <summary>
    /// Slot N's label is the object in scoreN. Only these ten fields are read at start.
    /// </summary>
    public GameObject score1;
    public GameObject score2;
    public GameObject score3;
    public GameObject score4;
    public GameObject score5;
    public GameObject score6;
    public GameObject score7;
    public GameObject score8;
    public GameObject score9;
    public GameObject score10;

    
    public GameObject name1;
    public GameObject name2;
    public GameObject name3;
    public GameObject name4;
    public GameObject name5;
    public GameObject name6;
    public GameObject name7;
    public GameObject name8;
    public GameObject name9;
    public GameObject name10;


public virtual void Start () {

    // GetInt returns 0 for a missing key, so the > 0 test also skips slots that were never saved.
    // A stored 0 or a negative value hides the slot the same way.
    if(PlayerPrefs.GetInt ("score1") > 0)
   {
       // GetComponent with a type followed by "as Text" gives null instead of throwing when the
       // object has no Text.
       Text scoreText = score1.GetComponent(typeof(Text)) as Text;
        scoreText.text = PlayerPrefs.GetString ("score1_string");
   }
    if(PlayerPrefs.GetInt ("score2") > 0)
   {
       Text scoreText = score2.GetComponent(typeof(Text)) as Text;
       scoreText.text = PlayerPrefs.GetString ("score2_string");
   }
    if(PlayerPrefs.GetInt ("score3") > 0)
   {
       Text scoreText = score3.GetComponent(typeof(Text)) as Text;
       scoreText.text = PlayerPrefs.GetString ("score3_string");
   }
     if(PlayerPrefs.GetInt ("score4") > 0)
   {
       Text scoreText = score4.GetComponent(typeof(Text)) as Text;
       scoreText.text = PlayerPrefs.GetString ("score4_string");
   }
    if(PlayerPrefs.GetInt ("score5") > 0)
   {
       Text scoreText = score5.GetComponent(typeof(Text)) as Text;
       scoreText.text = PlayerPrefs.GetString ("score5_string");
   }
    if(PlayerPrefs.GetInt ("score6") > 0)
   {
       Text scoreText = score6.GetComponent(typeof(Text)) as Text;
       scoreText.text = PlayerPrefs.GetString ("score6_string");
   }
    if(PlayerPrefs.GetInt ("score7") > 0)
   {
       Text scoreText = score7.GetComponent(typeof(Text)) as Text;
       scoreText.text = PlayerPrefs.GetString ("score7_string");
   }
    if(PlayerPrefs.GetInt ("score8") > 0)
   {
       Text scoreText = score8.GetComponent(typeof(Text)) as Text;
       scoreText.text = PlayerPrefs.GetString ("score8_string");
   }
    if(PlayerPrefs.GetInt ("score9") > 0)
   {
       Text scoreText = score9.GetComponent(typeof(Text)) as Text;
       scoreText.text = PlayerPrefs.GetString ("score9_string");
   }
    if(PlayerPrefs.GetInt ("score10") > 0)
   {
       Text scoreText = score10.GetComponent(typeof(Text)) as Text;
       // The tenth slot follows the same pattern as the nine before it, and no check depends on
       // another slot's result.
       scoreText.text = PlayerPrefs.GetString ("score10_string");
   }
	
}
	
	// Update is called once per frame
public virtual void  Update (){



}
}
