using UnityEngine;

[System.Serializable]
public class tsg_coins : MonoBehaviour {

public bool tsgcoins = false ;
public int qtycoins ;



// Use this for initialization
public virtual void  Start (){
	}
	
	// Update is called once per frame
public virtual void  Update (){

	if(tsgcoins == true)
	{
	tsgcoins = false;
	PlayerPrefs.SetInt ("coins", PlayerPrefs.GetInt ("coins") + qtycoins);
	}
	
}
}
