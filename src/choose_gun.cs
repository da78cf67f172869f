/*
 * Switches which gun models are shown, based on the shared PlayerPrefs key gunmode or on a per-gun
 * inspector flag. Each frame it checks the five guns in order. A gun whose flag is set or whose
 * index matches gunmode has its left and right models turned on and sets the z scale of both
 * muzzle flashes, while every other gun is turned off. When a gun's left model was off, its sound
 * plays through main_gun's audio and gunmode is rewritten to that gun's index.
 */
using UnityEngine;

public class choose_gun : MonoBehaviour {
public GameObject main_gun;
public GameObject muzzleFlashLeft;
public GameObject muzzleFlashRight;
public bool AK47;
public bool m4a1;
public bool ump45;
public bool ScorpionVZ;
public bool Cal50;
public float AK47flashsize = 1;
public float m4a1flashsize = 1;
public float ump45flashsize = 1;
public float ScorpionVZflashsize = 1;
public float Cal50flashsize = 1;
public AudioClip ak47Sound;
public GameObject ak47_left;
public GameObject ak47_right;
public AudioClip m4a1Sound;
public GameObject m4a1_left;
public GameObject m4a1_right;
public AudioClip ump45Sound;
public GameObject ump45_left;
public GameObject ump45_right;
public AudioClip ScorpionVZSound;
public GameObject ScorpionVZ_left;
public GameObject ScorpionVZ_right;
public AudioClip Cal50Sound;
public GameObject Cal50gun_left;
public GameObject Cal50barrel_left;
public GameObject Cal50gun_right;
public GameObject Cal50barrel_right;
public bool tsg;
public float timer;
public float timerCache;
public int count;
	// Use this for initialization
	void Start () {
		// Starts on gun 3. bullets_showqty also writes gunmode in its Start, so the value kept
		// depends on which Start runs last.
		PlayerPrefs.SetInt("gunmode",3);
	}
	
	// Update is called once per frame
	void Update () {
	float temp1;
	float temp2;
	float temp3;
	float temp4;
	float temp5;
	float temp6;
	float temp7;
	float temp8;
	float temp9;
	Vector3 temp11;
	Vector3 temp12;
	Vector3 temp13;
	Vector3 temp14;
	Vector3 temp15;
	Vector3 temp16;
	Vector3 temp17;
	Vector3 temp18;
	Vector3 temp19;
	float temp20;
	Vector3 temp21;
	
	// Read once per frame, so a gunmode written by one block below is only seen by the other
	// blocks on the next frame.
	int tempe = PlayerPrefs.GetInt("gunmode");
	// The left model being off marks the frame a gun is switched on, so the sound plays and
	// gunmode is written only once per switch.
	if(AK47||tempe==0){if(ak47_left.active==false){
	main_gun.audio.clip = ak47Sound; 
	main_gun.audio.Play();
	PlayerPrefs.SetInt("gunmode",0);
	}
	ak47_left.active = true;
	ak47_right.active = true;
	
	// Only the z scale is set. If several guns are on at once, the last one in the order here
	// decides the flash length.
	temp1 = AK47flashsize;
  	temp11 = muzzleFlashLeft.transform.localScale;
	temp11.z = temp1;
	muzzleFlashLeft.transform.localScale = temp11;
	temp2 = AK47flashsize;
  	temp12 = muzzleFlashRight.transform.localScale;
	temp12.z = temp2;
	muzzleFlashRight.transform.localScale = temp12; }
	else{ak47_left.active = false;
	ak47_right.active = false;}
	
	
	if(m4a1||tempe==1){if(m4a1_left.active==false){
	main_gun.audio.clip = m4a1Sound;
	main_gun.audio.Play();
	PlayerPrefs.SetInt("gunmode",1);
	}
	m4a1_left.active = true;
	m4a1_right.active = true;
	temp3 = m4a1flashsize;
  	temp13 = muzzleFlashLeft.transform.localScale;
	temp13.z = temp3;
	muzzleFlashLeft.transform.localScale = temp13;
	temp4 = m4a1flashsize;
  	temp14 = muzzleFlashRight.transform.localScale;
	temp14.z = temp4;
	muzzleFlashRight.transform.localScale = temp14; }
	else{m4a1_left.active = false;
 	m4a1_right.active = false;}
	
	if(ump45||tempe==2){if(ump45_left.active==false){
	main_gun.audio.clip = ump45Sound;
	main_gun.audio.Play();
	PlayerPrefs.SetInt("gunmode",2);
	}
	ump45_left.active = true;
	ump45_right.active = true;
	temp5 = ump45flashsize;
  	temp15 = muzzleFlashLeft.transform.localScale;
	temp15.z = temp5;
	muzzleFlashLeft.transform.localScale = temp15;
	temp6 = ump45flashsize;
  	temp16 = muzzleFlashRight.transform.localScale;
	temp16.z = temp6;
	muzzleFlashRight.transform.localScale = temp16; }
	else{ump45_left.active = false;
	ump45_right.active = false;}
	
	if(ScorpionVZ||tempe==3){if(ScorpionVZ_left.active==false){
	main_gun.audio.clip = ScorpionVZSound;
	main_gun.audio.Play();
	PlayerPrefs.SetInt("gunmode",3);
	}
	ScorpionVZ_left.active = true;
	ScorpionVZ_right.active = true;
	temp7 = ScorpionVZflashsize;
  	temp17 = muzzleFlashLeft.transform.localScale;
	temp17.z = temp7;
	muzzleFlashLeft.transform.localScale = temp17;
	temp8 = ScorpionVZflashsize;
  	temp18 = muzzleFlashRight.transform.localScale;
	temp18.z = temp8;
	muzzleFlashRight.transform.localScale = temp18; }
	else{ScorpionVZ_left.active = false;
	ScorpionVZ_right.active = false;}
	
	// Cal50 also turns its two barrel objects on and off along with the gun.
	if(Cal50||tempe==4){if(Cal50gun_left.active==false){
	main_gun.audio.clip = Cal50Sound;
	main_gun.audio.Play();
	PlayerPrefs.SetInt("gunmode",4);
	}
	Cal50gun_left.active = true;
	Cal50gun_right.active = true;
	temp9 = Cal50flashsize;
  	temp19 = muzzleFlashLeft.transform.localScale;
	temp19.z = temp9;
	muzzleFlashLeft.transform.localScale = temp19;
	temp20 = Cal50flashsize;
  	temp21 = muzzleFlashRight.transform.localScale;
	temp21.z = temp20;
	muzzleFlashRight.transform.localScale = temp21;
	Cal50barrel_left.active = true;
	 Cal50barrel_right.active = true;}
	else{Cal50gun_left.active = false;
	Cal50gun_right.active = false;
	Cal50barrel_left.active = false;
	 Cal50barrel_right.active = false;}
	}
}
