/*
 * Sways a fixed set of 38 plant objects back and forth by writing the y component of each one's
 * local rotation quaternion every frame. A phase value, timers, runs up and down between about -2
 * and 2, moving by a smoothed frame time each frame. The sway amount is that frame time times the
 * phase times 0.25. Plants 13 to 18 get five times that amount and the rest get the base amount,
 * while a plant whose renderer is disabled is left untouched.
 */
using UnityEngine;

public class plant_movement : MonoBehaviour {
	/// <summary>
	/// Sway phase. It climbs while dir is false and falls while dir is true.
	/// </summary>
	public float timers;
	public float timers2;
	/// <summary>
	/// Set true once timers exceeds 2, and false once it drops below -2.
	/// </summary>
	public bool dir;
	/// <summary>
	/// Smoothed frame time, used both as the phase step and as a factor in the sway amount.
	/// </summary>
	public float timetemp2;
	/// <summary>
	/// Frame counter that paces how often timetemp2 is smoothed.
	/// </summary>
	public int reduceloop;

	/// <summary>
	/// Each plant must be assigned and carry a renderer, since Update reads renderer.enabled on all
	/// 38 every frame.
	/// </summary>
	public GameObject plant1;
	public GameObject plant2;
	public GameObject plant3;
	public GameObject plant4;
	public GameObject plant5;
	public GameObject plant6;
	public GameObject plant7;
	public GameObject plant8;
	public GameObject plant9;
	public GameObject plant10;
	public GameObject plant11;
	public GameObject plant12;
	public GameObject plant13;
	public GameObject plant14;
	public GameObject plant15;
	public GameObject plant16;
	public GameObject plant17;
	public GameObject plant18;
	public GameObject plant19;
	public GameObject plant20;
	public GameObject plant21;
	public GameObject plant22;
	public GameObject plant23;
	public GameObject plant24;
	public GameObject plant25;
	public GameObject plant26;
	public GameObject plant27;
	public GameObject plant28;
	public GameObject plant29;
	public GameObject plant30;
	public GameObject plant31;
	public GameObject plant32;
	public GameObject plant33;
	public GameObject plant34;
	public GameObject plant35;
	public GameObject plant36;
	public GameObject plant37;
	public GameObject plant38;
// Use this for initialization
	void Start () {
		// Seeds the smoothed frame time with the first frame's delta, so the average does not
		// start at zero.
		timetemp2 = Time.deltaTime;
	}
	
	// Update is called once per frame
	void Update () {
         reduceloop++;
	     // The counter reaches 17 and resets, so the average is updated every seventeenth frame.
	     if(reduceloop>16)
		 {
		reduceloop = 0;
		// Exponential average weighted 0.95 old and 0.05 new. With timetemp2 at 0.02 and a 0.04
		// frame, it becomes 0.019 + 0.002 = 0.021, so one slow frame shifts it only slightly.
		timetemp2 = timetemp2*0.95f + Time.deltaTime*0.05f;
		 
		 }
		
	if(!dir)timers+=timetemp2;
	if(dir)timers-=timetemp2;
	// Direction flips only after the bound is crossed, so timers can go one step past 2 or -2
	// before turning back, for example 1.99 + 0.02 = 2.01.
	if(timers>2)dir = true;
	if(timers<-2)dir = false;
	// Example: timetemp2 of 0.02 at the peak timers of 2 gives 0.02 * 2 * 0.25 = 0.01. Because
	// timetemp2 is a factor here, a lower frame rate gives a larger sway.
	float temps1 = timetemp2*timers*0.25f;
	// Five times temps1, used for plants 13 to 18; at the peak above this is 0.05.
	float temps2 = temps1+temps1+temps1+temps1+temps1;
	
	// The value goes straight into the quaternion's y component, not into an Euler angle. Plants
	// with a disabled renderer keep whatever rotation they last had.
	if(plant1.renderer.enabled){
	float temp1 = temps1;
	Quaternion tempe = plant1.transform.localRotation;
	tempe.y = temp1;
	plant1.transform.localRotation = tempe;}
	if(plant2.renderer.enabled){
	float temp2 = temps1;
	Quaternion tempe2 = plant2.transform.localRotation;
	tempe2.y = temp2;
	plant2.transform.localRotation = tempe2;}
	if(plant3.renderer.enabled){
	float temp3 = temps1;
	Quaternion tempe3 = plant3.transform.localRotation;
	tempe3.y = temp3;
	plant3.transform.localRotation = tempe3;}
		if(plant4.renderer.enabled){
	float temp4 = temps1;
	Quaternion tempe4 = plant4.transform.localRotation;
	tempe4.y = temp4;
	plant4.transform.localRotation = tempe4;}
		if(plant5.renderer.enabled){
	float temp5 = temps1;
	Quaternion tempe5 = plant5.transform.localRotation;
	tempe5.y = temp5;
	plant5.transform.localRotation = tempe5;}
		if(plant6.renderer.enabled){
	float temp6 = temps1;
	Quaternion tempe6 = plant6.transform.localRotation;
	tempe6.y = temp6;
	plant6.transform.localRotation = tempe6;}
		if(plant7.renderer.enabled){
	float temp7 = temps1;
	Quaternion tempe7 = plant7.transform.localRotation;
	tempe7.y = temp7;
	plant7.transform.localRotation = tempe7;}
		if(plant8.renderer.enabled){
	float temp8 = temps1;
	Quaternion tempe8 = plant8.transform.localRotation;
	tempe8.y = temp8;
	plant8.transform.localRotation = tempe8;}
		if(plant9.renderer.enabled){
	float temp9 = temps1;
	Quaternion tempe9 = plant9.transform.localRotation;
	tempe9.y = temp9;
	plant9.transform.localRotation = tempe9;}
		if(plant10.renderer.enabled){
	float temp10 = temps1;
	Quaternion tempe10 = plant10.transform.localRotation;
	tempe10.y = temp10;
	plant10.transform.localRotation = tempe10;}
		if(plant11.renderer.enabled){
	float temp11 = temps1;
	Quaternion tempe11 = plant11.transform.localRotation;
	tempe11.y = temp11;
	plant11.transform.localRotation = tempe11;}
		if(plant12.renderer.enabled){
	float temp12 = temps1;
	Quaternion tempe12 = plant12.transform.localRotation;
	tempe12.y = temp12;
	plant12.transform.localRotation = tempe12;}
	
		// Plants 13 to 18 sway with the larger temps2.
		if(plant13.renderer.enabled){
	float temp13 = temps2;
	Quaternion tempe13 = plant13.transform.localRotation;
	tempe13.y = temp13;
	plant13.transform.localRotation = tempe13;}
		if(plant14.renderer.enabled){
	float temp14 = temps2;
	Quaternion tempe14 = plant14.transform.localRotation;
	tempe14.y = temp14;
	plant14.transform.localRotation = tempe14;}
		if(plant15.renderer.enabled){
	float temp15 = temps2;
	Quaternion tempe15 = plant15.transform.localRotation;
	tempe15.y = temp15;
	plant15.transform.localRotation = tempe15;}
		if(plant16.renderer.enabled){
	float temp16 = temps2;
	Quaternion tempe16 = plant16.transform.localRotation;
	tempe16.y = temp16;
	plant16.transform.localRotation = tempe16;}
		if(plant17.renderer.enabled){
	float temp17 = temps2;
	Quaternion tempe17 = plant17.transform.localRotation;
	tempe17.y = temp17;
	plant17.transform.localRotation = tempe17;}
		if(plant18.renderer.enabled){
	float temp18 = temps2;
	Quaternion tempe18 = plant18.transform.localRotation;
	tempe18.y = temp18;
	plant18.transform.localRotation = tempe18;}


	// Plants 19 to 38 return to the base amount temps1.
	if(plant19.renderer.enabled){
	float temp19 = temps1;
	Quaternion tempe19 = plant19.transform.localRotation;
	tempe19.y = temp19;
	plant19.transform.localRotation = tempe19;}
	if(plant20.renderer.enabled){
	float temp20 = temps1;
	Quaternion tempe20 = plant20.transform.localRotation;
	tempe20.y = temp20;
	plant20.transform.localRotation = tempe20;}
	if(plant21.renderer.enabled){
	float temp21 = temps1;
	Quaternion tempe21 = plant21.transform.localRotation;
	tempe21.y = temp21;
	plant21.transform.localRotation = tempe21;}
	if(plant22.renderer.enabled){
	float temp22 = temps1;
	Quaternion tempe22 = plant22.transform.localRotation;
	tempe22.y = temp22;
	plant22.transform.localRotation = tempe22;}
	if(plant23.renderer.enabled){
	float temp23 = temps1;
	Quaternion tempe23 = plant23.transform.localRotation;
	tempe23.y = temp23;
	plant23.transform.localRotation = tempe23;}
	if(plant24.renderer.enabled){
	float temp24 = temps1;
	Quaternion tempe24 = plant24.transform.localRotation;
	tempe24.y = temp24;
	plant24.transform.localRotation = tempe24;}
	if(plant25.renderer.enabled){
	float temp25 = temps1;
	Quaternion tempe25 = plant25.transform.localRotation;
	tempe25.y = temp25;
	plant25.transform.localRotation = tempe25;}
	if(plant26.renderer.enabled){
	float temp26 = temps1;
	Quaternion tempe26 = plant26.transform.localRotation;
	tempe26.y = temp26;
	plant26.transform.localRotation = tempe26;}
	if(plant27.renderer.enabled){
	float temp27 = temps1;
	Quaternion tempe27 = plant27.transform.localRotation;
	tempe27.y = temp27;
	plant27.transform.localRotation = tempe27;}
	if(plant28.renderer.enabled){
	float temp28 = temps1;
	Quaternion tempe28 = plant28.transform.localRotation;
	tempe28.y = temp28;
	plant28.transform.localRotation = tempe28;}
	if(plant29.renderer.enabled){
	float temp29 = temps1;
	Quaternion tempe29 = plant29.transform.localRotation;
	tempe29.y = temp29;
	plant29.transform.localRotation = tempe29;}
	if(plant30.renderer.enabled){
	float temp30 = temps1;
	Quaternion tempe30 = plant30.transform.localRotation;
	tempe30.y = temp30;
	plant30.transform.localRotation = tempe30;}
	if(plant31.renderer.enabled){
	float temp31 = temps1;
	Quaternion tempe31 = plant31.transform.localRotation;
	tempe31.y = temp31;
	plant31.transform.localRotation = tempe31;}
	if(plant32.renderer.enabled){
	float temp32 = temps1;
	Quaternion tempe32 = plant32.transform.localRotation;
	tempe32.y = temp32;
	plant32.transform.localRotation = tempe32;}
	if(plant33.renderer.enabled){
	float temp33 = temps1;
	Quaternion tempe33 = plant33.transform.localRotation;
	tempe33.y = temp33;
	plant33.transform.localRotation = tempe33;}
	if(plant34.renderer.enabled){
	float temp34 = temps1;
	Quaternion tempe34 = plant34.transform.localRotation;
	tempe34.y = temp34;
	plant34.transform.localRotation = tempe34;}
	if(plant35.renderer.enabled){
	float temp35 = temps1;
	Quaternion tempe35 = plant35.transform.localRotation;
	tempe35.y = temp35;
	plant35.transform.localRotation = tempe35;}
	if(plant36.renderer.enabled){
	float temp36 = temps1;
	Quaternion tempe36 = plant36.transform.localRotation;
	tempe36.y = temp36;
	plant36.transform.localRotation = tempe36;}
	if(plant37.renderer.enabled){
	float temp37 = temps1;
	Quaternion tempe37 = plant37.transform.localRotation;
	tempe37.y = temp37;
	plant37.transform.localRotation = tempe37;}
	if(plant38.renderer.enabled){
	float temp38 = temps1;
	Quaternion tempe38 = plant38.transform.localRotation;
	tempe38.y = temp38;
	plant38.transform.localRotation = tempe38;}

	}
}
