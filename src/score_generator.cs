/*
 * Shows a five-place table of names and totals stored in PlayerPrefs. At start it seeds a fixed
 * table of five names with totals 4000, 2790, 2200, 1670 and 400, when the top total is below 1,
 * which includes the case where no table was saved. It then copies each name and total into its
 * Text label. Setting RESETSCORES, for example from the Inspector, rewrites the same fixed table
 * during Update. It then reruns Start so the labels show it.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class score_generator : MonoBehaviour {

/// <summary>
/// Works as a one-shot trigger: Update clears it in the same frame it acts.
/// </summary>
public bool RESETSCORES;
public GameObject score1;
public GameObject score2;
public GameObject score3;
public GameObject score4;
public GameObject score5;
public GameObject total1;
public GameObject total2;
public GameObject total3;
public GameObject total4;
public GameObject total5;



public virtual void Start () {

	// An absent "total1" reads as 0, so a first run seeds the table, while a saved table with a
	// top total of 1 or more is kept.
	if(PlayerPrefs.GetInt ("total1") < 1)
	{
	PlayerPrefs.SetString ("score1","Amy Wong");
	PlayerPrefs.SetString ("score2","Phllip Fry");
	PlayerPrefs.SetString ("score3","Hubert J. Farnsworth");
	PlayerPrefs.SetString ("score4","Leela Turanga");
	PlayerPrefs.SetString ("score5","John A Zoidberg");
	
	PlayerPrefs.SetInt ("total1",4000);
	PlayerPrefs.SetInt ("total2",2790);
	PlayerPrefs.SetInt ("total3",2200);
	PlayerPrefs.SetInt ("total4",1670);
	PlayerPrefs.SetInt ("total5",400);
		
	}
	
	// All ten label objects need a Text component. A missing one gives a null reference and fails
	// at the assignment below.
	Text SETSCORE1 = score1.GetComponent(typeof(Text)) as Text;
	Text SETSCORE2 = score2.GetComponent(typeof(Text)) as Text;
	Text SETSCORE3 = score3.GetComponent(typeof(Text)) as Text;
	Text SETSCORE4 = score4.GetComponent(typeof(Text)) as Text;
	Text SETSCORE5 = score5.GetComponent(typeof(Text)) as Text;
	
	Text TOTALSCORE1 = total1.GetComponent(typeof(Text)) as Text;
	Text TOTALSCORE2 = total2.GetComponent(typeof(Text)) as Text;
	Text TOTALSCORE3 = total3.GetComponent(typeof(Text)) as Text;
	Text TOTALSCORE4 = total4.GetComponent(typeof(Text)) as Text;
	Text TOTALSCORE5 = total5.GetComponent(typeof(Text)) as Text;
	

  SETSCORE1.text = PlayerPrefs.GetString ("score1");
 SETSCORE2.text = PlayerPrefs.GetString ("score2");
 SETSCORE3.text = PlayerPrefs.GetString ("score3");
 SETSCORE4.text = PlayerPrefs.GetString ("score4");
 SETSCORE5.text = PlayerPrefs.GetString ("score5");
 
 // Totals are stored as integers and turned into decimal text for display.
 TOTALSCORE1.text = PlayerPrefs.GetInt ("total1").ToString ();
 TOTALSCORE2.text = PlayerPrefs.GetInt ("total2").ToString ();
 TOTALSCORE3.text = PlayerPrefs.GetInt ("total3").ToString ();
 TOTALSCORE4.text = PlayerPrefs.GetInt ("total4").ToString ();
 TOTALSCORE5.text = PlayerPrefs.GetInt ("total5").ToString ();
	
}
	
	// Update is called once per frame
public virtual void  Update (){


// The reset writes the same values as the seeding in Start, so the two lists must be changed
// together.
if(RESETSCORES  == true)
	{
	RESETSCORES  = false;
	PlayerPrefs.SetString ("score1","Amy Wong");
	PlayerPrefs.SetString ("score2","Phllip Fry");
	PlayerPrefs.SetString ("score3","Hubert J. Farnsworth");
	PlayerPrefs.SetString ("score4","Leela Turanga");
	PlayerPrefs.SetString ("score5","John A Zoidberg");
	
	PlayerPrefs.SetInt ("total1",4000);
	PlayerPrefs.SetInt ("total2",2790);
	PlayerPrefs.SetInt ("total3",2200);
	PlayerPrefs.SetInt ("total4",1670);
	PlayerPrefs.SetInt ("total5",400);	
	// Shows the restored table.
	Start ();
	}
	

}
}
