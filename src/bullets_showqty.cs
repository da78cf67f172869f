/*
 * Keeps an ammo readout up to date from PlayerPrefs. Start selects gun 0, gives ak47 at least 1000
 * and sets any other gun still at 0 to -1. Update then shows the stored value minus one for
 * whichever gunmode is set.
 */
using UnityEngine;
using UnityEngine.UI;


public class bullets_showqty : MonoBehaviour {
public GameObject bulletstext;
public int count;
	// Use this for initialization
	void Start () {
	// 	0   ak
	//	1	m4a1
	//  2   ump45
	//  3   scorp
	//	4   cal50
	PlayerPrefs.SetInt("gunmode",0);
		if(PlayerPrefs.GetInt("ak47")<1000)PlayerPrefs.SetInt("ak47",1000);
		// A value of 0 also covers a key that was never saved, since GetInt returns 0 for a
		// missing key.
		if(PlayerPrefs.GetInt("m4a1")==0)PlayerPrefs.SetInt("m4a1",-1);
		if(PlayerPrefs.GetInt("ump45")==0)PlayerPrefs.SetInt("ump45",-1);
		if(PlayerPrefs.GetInt("scorpvz")==0)PlayerPrefs.SetInt("scorpvz",-1);
		if(PlayerPrefs.GetInt("cal50")==0)PlayerPrefs.SetInt("cal50",-1);
		
	}
	
	// Update is called once per frame
	void Update () {
	count++;
	// Runs on every tenth frame, because count goes from 1 to 10 and resets at 10.
	if(count>9){count = 0;
	 int temp1 = PlayerPrefs.GetInt("gunmode");
	 if(temp1==0)bulletstext.GetComponent<Text>().text = (PlayerPrefs.GetInt("ak47")-1).ToString();
  	 if(temp1==1)bulletstext.GetComponent<Text>().text = (PlayerPrefs.GetInt("m4a1")-1).ToString();
  	 if(temp1==2)bulletstext.GetComponent<Text>().text = (PlayerPrefs.GetInt("ump45")-1).ToString();
  	 if(temp1==3)bulletstext.GetComponent<Text>().text = (PlayerPrefs.GetInt("scorpvz")-1).ToString();
  	 if(temp1==4)bulletstext.GetComponent<Text>().text = (PlayerPrefs.GetInt("cal50")-1).ToString();
  	}
	}
}
