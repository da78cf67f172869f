/*
 * Shows the last game's score at start. On request, it inserts that score, together with the name
 * typed into an input label, into a five-place table kept in PlayerPrefs as "totalN" numbers and
 * "scoreN" names. The insertion is one pass of adjacent swaps from the bottom up, so a table that
 * is already sorted descending stays sorted.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class loadscore : MonoBehaviour {


public bool tsg;
public GameObject score;
public int temp1;
public int temp2;
public int temp3;
public int temp4;
public int temp5;
public string score1 = "";
public string score2 = "";
public string score3 = "";
public string score4 = "";
public string score5 = "";
public GameObject NAMEINPUT;



// Use this for initialization

public virtual void  Start (){
Text TEXT_SCORE = score.GetComponent(typeof(Text)) as Text;
	TEXT_SCORE.text =  PlayerPrefs.GetInt ("score").ToString ();
	
}
	
	// Update is called once per frame
public virtual void  Update (){
	
}

/// <summary>
/// The new entry enters in fifth place, and each swap moves it up one place while it beats the
/// entry above it. Names move together with their totals.
/// </summary>
public virtual void highscoreupdate(){


temp1 = PlayerPrefs.GetInt ("total1");
temp2 = PlayerPrefs.GetInt ("total2");
temp3 = PlayerPrefs.GetInt ("total3");
temp4 = PlayerPrefs.GetInt ("total4");
temp5 = PlayerPrefs.GetInt ("score");
score1 = PlayerPrefs.GetString ("score1");
score2 =  PlayerPrefs.GetString ("score2");
score3 = PlayerPrefs.GetString ("score3");
score4 = PlayerPrefs.GetString ("score4");
// The fifth name is the typed text, not a stored value, so it pairs with the current score.
score5 =  (NAMEINPUT.GetComponent(typeof(Text)) as Text).text ;

int swapTotal;
string swapName;
  
  // Example: stored 4000, 2790, 2200, 1670 and new 2500. Swap with fourth (2500, 1670), then with
  // third (2500, 2200); 2790 is higher, so the pass stops. Result: 4000, 2790, 2500, 2200, 1670.
  if((temp4 < temp5))
  	{
		swapTotal = temp4;
		temp4 = temp5;
		temp5 = swapTotal;
		swapName = score4;
		score4 = score5; 
		score5 =  swapName;  
	}
  if((temp3 < temp4))
	{
		swapTotal = temp3;
		temp3 = temp4;
		temp4 = swapTotal;
		swapName = score3;
		score3 = score4; 
		score4 =  swapName; 
	}
  if((temp2 < temp3))
	{
		swapTotal = temp2;
		temp2 = temp3;
		temp3 = swapTotal;
		swapName = score2;
		score2 = score3; 
		score3 =  swapName; 
	}
  if((temp1 < temp2))
	{
		swapTotal = temp1;
		temp1 = temp2;
		temp2 = swapTotal;
		swapName = score1;
		score1 = score2; 
		score2 =  swapName; 
	}
        
	
	PlayerPrefs.SetInt ("total1",temp1);
	PlayerPrefs.SetInt ("total2",temp2);
	PlayerPrefs.SetInt ("total3",temp3);
	PlayerPrefs.SetInt ("total4",temp4);
	PlayerPrefs.SetInt ("total5",temp5);
	PlayerPrefs.SetString ("score1",score1);
	PlayerPrefs.SetString ("score2",score2);
	PlayerPrefs.SetString ("score3",score3);
	PlayerPrefs.SetString ("score4",score4);
	PlayerPrefs.SetString ("score5",score5);
	
	
	// With tsg set, the table is saved but the "End" scene is not loaded.
	if(!tsg)	Application.LoadLevel("End");
	
}
}
