/*
 * Shows a thank-you coin message for about 1.9 seconds after the scene starts whenever PlayerPrefs
 * records viewed ads, and copies that count into amountofadsviewed.
 */
using UnityEngine;

[System.Serializable]
public class adds_view_verify : MonoBehaviour {
 public GameObject ads_thank_text;
 public bool       troubleshoot;
 public int        amountofadsviewed;
 public float      timer;
 
 // Use this for initialization
 void Start () {
  ads_thank_text.GetComponent<UnityEngine.UI.Text>().text = "";
  if (PlayerPrefs.GetInt("addsviewed")>0) {
   ads_thank_text.GetComponent<UnityEngine.UI.Text>().text = "+25 coins\n'Thanks for\n'viewing ads!";
   amountofadsviewed = PlayerPrefs.GetInt("addsviewed");
  }
 }
 
 // Update is called once per frame
 void Update () {
  // During the first second the text is rewritten every frame, so a count saved after Start still
  // shows.
  if (timer<1&&PlayerPrefs.GetInt("addsviewed")>0) {
   ads_thank_text.GetComponent<UnityEngine.UI.Text>().text = "+25 coins\n'Thanks for\n'viewing ads!";
   amountofadsviewed = PlayerPrefs.GetInt("addsviewed");
  }
  if (timer<2) {
   timer=timer+Time.deltaTime;
   if (timer>1.9f)
    ads_thank_text.GetComponent<UnityEngine.UI.Text>().text = "";
  }
 }
}
