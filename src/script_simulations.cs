/*
 * Plays a thrown object's frame-by-frame animation. While idle it waits for the first net frame's
 * renderer to be turned on. Then it places itself above targeting_location, slides down, and steps
 * through the targeting_net objects by showing one renderer at a time. Update drives everything
 * and keeps its state in xthrow, counthrow, countframes_between and temprange, so these must be
 * reset together. After remove_seconds the throw ends: the object returns to local (0, 0, 0) and
 * net frames 0 to 60 are hidden, which rearms the idle check. The targeting_x/y/z fields mirror
 * the target's local position every frame.
 */
using UnityEngine;

public class script_simulations : MonoBehaviour {

	/// <summary>
	/// Downward travel in local units per second, applied through Translate while a throw runs.
	/// </summary>
	public float speed;
	/// <summary>
	/// Seconds a throw lasts, compared with counthrow; with 0 the throw ends after its first frame,
	/// because counthrow is already above 0 by then.
	/// </summary>
	public float remove_seconds;
	/// <summary>
	/// Height added above targeting_location's local y when a throw begins, so the object starts
	/// above the target and falls toward it.
	/// </summary>
	public float y_offset;
	/// <summary>
	/// Throw state: 0 means idle and waiting, 1 means a throw is running; this class sets no other
	/// value.
	/// </summary>
	public int xthrow;
	/// <summary>
	/// Seconds elapsed in the current throw; it is exactly 0 only before the first frame of a
	/// throw, and that is what triggers the sound and the placement.
	/// </summary>
	public float counthrow;
	/// <summary>
	/// Seconds since the last animation frame switch, set back to 0 each time a new frame is shown.
	/// </summary>
	public float countframes_between;
	
	public Vector3 temp;
	public GameObject targeting_location;
	
	public string name_="name(numberleftout)";
	/// <summary>
	/// Index of the first animation frame; temprange returns here at the start of each throw and
	/// whenever it wraps.
	/// </summary>
	public int range_loop_start;
	/// <summary>
	/// Index of the net frame currently shown; only values 0 to 60 have a matching renderer to
	/// enable, so any other index leaves every frame hidden.
	/// </summary>
	public int temprange;
	/// <summary>
	/// Upper clamp for temprange; Update shows how it interacts with range_loop_colide_end.
	/// </summary>
	public int range_loop_end;
	public int range_loop_colide_start;
	/// <summary>
	/// Wrap limit: once temprange passes it, the animation jumps back to range_loop_start.
	/// </summary>
	public int range_loop_colide_end;
	/// <summary>
	/// Animation rate, turned into whole milliseconds per frame by integer division, so it must not
	/// be 0; for example, 15 gives 1000/15 = 66 ms rather than 66.67.
	/// </summary>
	public int frames_per_Second=15;
	public int frames_startframe;
	public int frames_endframe=5;
	
	/// <summary>
	/// Copies of targeting_location's local coordinates, refreshed at the end of every Update.
	/// </summary>
	public float targeting_x;
	public float targeting_y;
	public float targeting_z;
	
	
	public object  net_fire_count;
	/// <summary>
	/// Each net object holds one animation frame and shows it by having its renderer enabled; Start
	/// and every frame switch hide indices 0 to 60.
	/// </summary>
	public GameObject targeting_net0;
	public GameObject targeting_net1;
	public GameObject targeting_net2;
	public GameObject targeting_net3;
	public GameObject targeting_net4;
	public GameObject targeting_net5;
	public GameObject targeting_net6;
	public GameObject targeting_net7;
	public GameObject targeting_net8;
	public GameObject targeting_net9;
	public GameObject targeting_net10;
	public GameObject targeting_net11;
	public GameObject targeting_net12;
	public GameObject targeting_net13;
	public GameObject targeting_net14;
	public GameObject targeting_net15;
	public GameObject targeting_net16;
	public GameObject targeting_net17;
	public GameObject targeting_net18;
	public GameObject targeting_net19;
	public GameObject targeting_net20;
	public GameObject targeting_net21;
	public GameObject targeting_net22;
	public GameObject targeting_net23;
	public GameObject targeting_net24;
	public GameObject targeting_net25;
	public GameObject targeting_net26;
	public GameObject targeting_net27;
	public GameObject targeting_net28;
	public GameObject targeting_net29;
	public GameObject targeting_net30;
	public GameObject targeting_net31;
	public GameObject targeting_net32;
	public GameObject targeting_net33;
	public GameObject targeting_net34;
	public GameObject targeting_net35;
	public GameObject targeting_net36;
	public GameObject targeting_net37;
	public GameObject targeting_net38;
	public GameObject targeting_net39;
	public GameObject targeting_net40;
	public GameObject targeting_net41;
	public GameObject targeting_net42;
	public GameObject targeting_net43;
	public GameObject targeting_net44;
	public GameObject targeting_net45;
	public GameObject targeting_net46;
	public GameObject targeting_net47;
	public GameObject targeting_net48;
	public GameObject targeting_net49;
	public GameObject targeting_net50;
	public GameObject targeting_net51;
	public GameObject targeting_net52;
	public GameObject targeting_net53;
	public GameObject targeting_net54;
	public GameObject targeting_net55;
	public GameObject targeting_net56;
	public GameObject targeting_net57;
	public GameObject targeting_net58;
	public GameObject targeting_net59;
	public GameObject targeting_net60;
	public GameObject targeting_net61;
	public GameObject targeting_net62;
	public GameObject targeting_net63;
	public GameObject targeting_net64;
	public GameObject targeting_net65;
	public GameObject targeting_net66;
	public GameObject targeting_net67;
	public GameObject targeting_net68;
	public GameObject targeting_net69;
	public GameObject targeting_net70;
	public GameObject targeting_net71;
	public GameObject targeting_net72;
	public GameObject targeting_net73;
	public GameObject targeting_net74;
	public GameObject targeting_net75;
	public GameObject targeting_net76;
	public GameObject targeting_net77;
	public GameObject targeting_net78;
	public GameObject targeting_net79;
	public GameObject targeting_net80;
	
	
	
	/// <summary>
	/// Every reference from targeting_net0 to targeting_net60 must be assigned; the first
	/// unassigned one throws and stops the rest of Start.
	/// </summary>
	void  Start (){
		//starting position
		temp = transform.localPosition;
		// Because Update increments before it shows a frame, the first switch of a throw shows
		// range_loop_start + 1; range_loop_start itself appears only after a wrap.
		temprange = range_loop_start;
		
		//disable frames
		targeting_net0.renderer .enabled = false;
		targeting_net1.renderer .enabled = false;
		targeting_net2.renderer .enabled = false;
		targeting_net3.renderer .enabled = false;
		targeting_net4.renderer .enabled = false;
		targeting_net5.renderer .enabled = false;
		targeting_net6.renderer .enabled = false;
		targeting_net7.renderer .enabled = false;
		targeting_net8.renderer .enabled = false;
		targeting_net9.renderer .enabled = false;
		targeting_net10.renderer .enabled = false;
		targeting_net11.renderer .enabled = false;
		targeting_net12.renderer .enabled = false;
		targeting_net13.renderer .enabled = false;
		targeting_net14.renderer .enabled = false;
		targeting_net15.renderer .enabled = false;
		targeting_net16.renderer .enabled = false;
		targeting_net17.renderer .enabled = false;
		targeting_net18.renderer .enabled = false;
		targeting_net19.renderer .enabled = false;
		targeting_net20.renderer .enabled = false;
		targeting_net21.renderer .enabled = false;
		targeting_net22.renderer .enabled = false;
		targeting_net23.renderer .enabled = false;
		targeting_net24.renderer .enabled = false;
		targeting_net25.renderer .enabled = false;
		targeting_net26.renderer .enabled = false;
		targeting_net27.renderer .enabled = false;
		targeting_net28.renderer .enabled = false;
		targeting_net29.renderer .enabled = false;
		targeting_net30.renderer .enabled = false;
		targeting_net31.renderer .enabled = false;
		targeting_net32.renderer .enabled = false;
		targeting_net33.renderer .enabled = false;
		targeting_net34.renderer .enabled = false;
		targeting_net35.renderer .enabled = false;
		targeting_net36.renderer .enabled = false;
		targeting_net37.renderer .enabled = false;
		targeting_net38.renderer .enabled = false;
		targeting_net39.renderer .enabled = false;
		targeting_net40.renderer .enabled = false;
		targeting_net41.renderer .enabled = false;
		targeting_net42.renderer .enabled = false;
		targeting_net43.renderer .enabled = false;
		targeting_net44.renderer .enabled = false;
		targeting_net45.renderer .enabled = false;
		targeting_net46.renderer .enabled = false;
		targeting_net47.renderer .enabled = false;
		targeting_net48.renderer .enabled = false;
		targeting_net49.renderer .enabled = false;
		targeting_net50.renderer .enabled = false;
		targeting_net51.renderer .enabled = false;
		targeting_net52.renderer .enabled = false;
		targeting_net53.renderer .enabled = false;
		targeting_net54.renderer .enabled = false;
		targeting_net55.renderer .enabled = false;
		targeting_net56.renderer .enabled = false;
		targeting_net57.renderer .enabled = false;
		targeting_net58.renderer .enabled = false;
		targeting_net59.renderer .enabled = false;
		targeting_net60.renderer .enabled = false;

}

	
	/// <summary>
	/// Runs the throw state machine each frame in a fixed order: start check, movement and timing,
	/// frame switch, end check, then target mirroring.
	/// </summary>
	void  Update (){

		
		// A throw starts only when idle and targeting_net0 is visible; Start and the end of a
		// throw both hide it, so this signal has to come from outside this method.
		if((xthrow==0)&&(targeting_net0.renderer .enabled)){
				xthrow = 1;
				// Resets the frame index so every throw begins from the same frame.
				temprange = range_loop_start;
			}
			

		// Only a running throw moves, counts time and animates; while idle the object stays where
		// the last reset left it.
		if (xthrow == 1) {

			// Runs once per throw, on its first frame, because counthrow grows by deltaTime right
			// after and is zeroed only when the throw ends; audio is this object's AudioSource,
			// started as the object is placed.
			if (counthrow == 0){
			//play sound of toy moving
			audio.Play();
				// localPosition returns a copy of a Vector3 struct, so y is changed on a local
				// copy and then written back; for example, a target at local y 5 with y_offset 3
				// places the object at y 8, using the target's x and z.
				transform.localPosition = targeting_location.transform.localPosition;
				float yTempP=targeting_location.transform.localPosition.y+y_offset;
				Vector3 sTempP=transform.localPosition;
				sTempP.y=yTempP;
				transform.localPosition = sTempP;
				}
			// Translate works in this object's own space by default, so a rotated object falls
			// along its rotated down axis.
			transform.Translate (Vector3.down * Time.deltaTime * speed);
			counthrow += Time.deltaTime;
			
			// Counted apart from counthrow because it is zeroed at every frame switch, while
			// counthrow spans the whole throw.
			countframes_between += Time.deltaTime;
			
			
			
			// Compares elapsed milliseconds with the integer frame length; at 15 frames per second
			// the switch happens on the first Update in which more than 0.066 s has built up.
			// Because the counter is zeroed rather than reduced, time past the threshold is not
			// carried into the next frame.
			if(1000*(countframes_between)>(1000/frames_per_Second)){
				countframes_between=0;
				//disable frames
				targeting_net0.renderer .enabled = false;
				targeting_net1.renderer .enabled = false;
				targeting_net2.renderer .enabled = false;
				targeting_net3.renderer .enabled = false;
				targeting_net4.renderer .enabled = false;
				targeting_net5.renderer .enabled = false;
				targeting_net6.renderer .enabled = false;
				targeting_net7.renderer .enabled = false;
				targeting_net8.renderer .enabled = false;
				targeting_net9.renderer .enabled = false;
				targeting_net10.renderer .enabled = false;
				targeting_net11.renderer .enabled = false;
				targeting_net12.renderer .enabled = false;
				targeting_net13.renderer .enabled = false;
				targeting_net14.renderer .enabled = false;
				targeting_net15.renderer .enabled = false;
				targeting_net16.renderer .enabled = false;
				targeting_net17.renderer .enabled = false;
				targeting_net18.renderer .enabled = false;
				targeting_net19.renderer .enabled = false;
				targeting_net20.renderer .enabled = false;
				targeting_net21.renderer .enabled = false;
				targeting_net22.renderer .enabled = false;
				targeting_net23.renderer .enabled = false;
				targeting_net24.renderer .enabled = false;
				targeting_net25.renderer .enabled = false;
				targeting_net26.renderer .enabled = false;
				targeting_net27.renderer .enabled = false;
				targeting_net28.renderer .enabled = false;
				targeting_net29.renderer .enabled = false;
				targeting_net30.renderer .enabled = false;
				targeting_net31.renderer .enabled = false;
				targeting_net32.renderer .enabled = false;
				targeting_net33.renderer .enabled = false;
				targeting_net34.renderer .enabled = false;
				targeting_net35.renderer .enabled = false;
				targeting_net36.renderer .enabled = false;
				targeting_net37.renderer .enabled = false;
				targeting_net38.renderer .enabled = false;
				targeting_net39.renderer .enabled = false;
				targeting_net40.renderer .enabled = false;
				targeting_net41.renderer .enabled = false;
				targeting_net42.renderer .enabled = false;
				targeting_net43.renderer .enabled = false;
				targeting_net44.renderer .enabled = false;
				targeting_net45.renderer .enabled = false;
				targeting_net46.renderer .enabled = false;
				targeting_net47.renderer .enabled = false;
				targeting_net48.renderer .enabled = false;
				targeting_net49.renderer .enabled = false;
				targeting_net50.renderer .enabled = false;
				targeting_net51.renderer .enabled = false;
				targeting_net52.renderer .enabled = false;
				targeting_net53.renderer .enabled = false;
				targeting_net54.renderer .enabled = false;
				targeting_net55.renderer .enabled = false;
				targeting_net56.renderer .enabled = false;
				targeting_net57.renderer .enabled = false;
				targeting_net58.renderer .enabled = false;
				targeting_net59.renderer .enabled = false;
				targeting_net60.renderer .enabled = false;
				// Advances the index, then clamps and wraps it. For example, with range_loop_start
				// 2, range_loop_end 10 and range_loop_colide_end 8, the index runs 3 to 8, then 9
				// exceeds 8 and wraps to 2, so frames 2 to 8 loop. If range_loop_colide_end is at
				// or above range_loop_end, the index stays at range_loop_end and that frame
				// repeats until the throw ends.
				temprange++;
				
				if(temprange>range_loop_end){
					temprange=range_loop_end;
				}
				
				if(temprange>range_loop_colide_end){
					temprange=range_loop_start;
				}
				
				
				
				// Shows the one frame whose number equals temprange; the checks are separate ifs,
				// but temprange can match only one of them.
				if(temprange==0){
					targeting_net0.renderer .enabled = true;
				}
				
				if(temprange==1){
					targeting_net1.renderer .enabled = true;
				}
				if(temprange==2){
					targeting_net2.renderer .enabled = true;
				}
				if(temprange==3){
					targeting_net3.renderer .enabled = true;
				}
				if(temprange==4){
					targeting_net4.renderer .enabled = true;
				}
				if(temprange==5){
					targeting_net5.renderer .enabled = true;
				}
				if(temprange==6){
					targeting_net6.renderer .enabled = true;
				}
				if(temprange==7){
					targeting_net7.renderer .enabled = true;
				}
				if(temprange==8){
					targeting_net8.renderer .enabled = true;
				}
				if(temprange==9){
					targeting_net9.renderer .enabled = true;
				}if(temprange==10){
					targeting_net10.renderer .enabled = true;
				}
				if(temprange==11){
					targeting_net11.renderer .enabled = true;
				}
				if(temprange==12){
					targeting_net12.renderer .enabled = true;
				}
				if(temprange==13){
					targeting_net13.renderer .enabled = true;
				}
				if(temprange==14){
					targeting_net14.renderer .enabled = true;
				}
				if(temprange==15){
					targeting_net15.renderer .enabled = true;
				}
				if(temprange==16){
					targeting_net16.renderer .enabled = true;
				}
				if(temprange==17){
					targeting_net17.renderer .enabled = true;
				}
				if(temprange==18){
					targeting_net18.renderer .enabled = true;
				}
				if(temprange==19){
					targeting_net19.renderer .enabled = true;
				}if(temprange==20){
					targeting_net20.renderer .enabled = true;
				}
				if(temprange==21){
					targeting_net21.renderer .enabled = true;
				}
				if(temprange==22){
					targeting_net22.renderer .enabled = true;
				}
				if(temprange==23){
					targeting_net23.renderer .enabled = true;
				}
				if(temprange==24){
					targeting_net24.renderer .enabled = true;
				}
				if(temprange==25){
					targeting_net25.renderer .enabled = true;
				}
				if(temprange==26){
					targeting_net26.renderer .enabled = true;
				}
				if(temprange==27){
					targeting_net27.renderer .enabled = true;
				}
				if(temprange==28){
					targeting_net28.renderer .enabled = true;
				}
				if(temprange==29){
					targeting_net29.renderer .enabled = true;
				}if(temprange==30){
					targeting_net30.renderer .enabled = true;
				}
				if(temprange==31){
					targeting_net31.renderer .enabled = true;
				}
				if(temprange==32){
					targeting_net32.renderer .enabled = true;
				}
				if(temprange==33){
					targeting_net33.renderer .enabled = true;
				}
				if(temprange==34){
					targeting_net34.renderer .enabled = true;
				}
				if(temprange==35){
					targeting_net35.renderer .enabled = true;
				}
				if(temprange==36){
					targeting_net36.renderer .enabled = true;
				}
				if(temprange==37){
					targeting_net37.renderer .enabled = true;
				}
				if(temprange==38){
					targeting_net38.renderer .enabled = true;
				}
				if(temprange==39){
					targeting_net39.renderer .enabled = true;
				}if(temprange==40){
					targeting_net40.renderer .enabled = true;
				}
				if(temprange==41){
					targeting_net41.renderer .enabled = true;
				}
				if(temprange==42){
					targeting_net42.renderer .enabled = true;
				}
				if(temprange==43){
					targeting_net43.renderer .enabled = true;
				}
				if(temprange==44){
					targeting_net44.renderer .enabled = true;
				}
				if(temprange==45){
					targeting_net45.renderer .enabled = true;
				}
				if(temprange==46){
					targeting_net46.renderer .enabled = true;
				}
				if(temprange==47){
					targeting_net47.renderer .enabled = true;
				}
				if(temprange==48){
					targeting_net48.renderer .enabled = true;
				}
				if(temprange==49){
					targeting_net49.renderer .enabled = true;
				}if(temprange==50){
					targeting_net50.renderer .enabled = true;
				}
				if(temprange==51){
					targeting_net51.renderer .enabled = true;
				}
				if(temprange==52){
					targeting_net52.renderer .enabled = true;
				}
				if(temprange==53){
					targeting_net53.renderer .enabled = true;
				}
				if(temprange==54){
					targeting_net54.renderer .enabled = true;
				}
				if(temprange==55){
					targeting_net55.renderer .enabled = true;
				}
				if(temprange==56){
					targeting_net56.renderer .enabled = true;
				}
				if(temprange==57){
					targeting_net57.renderer .enabled = true;
				}
				if(temprange==58){
					targeting_net58.renderer .enabled = true;
				}
				if(temprange==59){
					targeting_net59.renderer .enabled = true;
				}if(temprange==60){
					targeting_net60.renderer .enabled = true;
				}
				
			}
			
			
			// Ends the throw once its elapsed time passes remove_seconds; this runs after the
			// frame switch, so a frame shown in this Update is hidden again below.
			if (counthrow > remove_seconds) {
				counthrow=0;
				xthrow = 0;
				
				//reset missiles position
				float xTemp=0;
				Vector3 tempo=transform.localPosition;
				tempo.x=xTemp;
				transform.localPosition = tempo;
				float yTemp=0;
				Vector3 tempo2=transform.localPosition;
				tempo2.y=yTemp;
				transform.localPosition = tempo2;
				float zTemp=0;
				Vector3 tempo3=transform.localPosition;
				tempo3.z=zTemp;
				transform.localPosition = tempo3;
				
				
				
				//disable frames
				targeting_net0.renderer .enabled = false;
				targeting_net1.renderer .enabled = false;
				targeting_net2.renderer .enabled = false;
				targeting_net3.renderer .enabled = false;
				targeting_net4.renderer .enabled = false;
				targeting_net5.renderer .enabled = false;
				targeting_net6.renderer .enabled = false;
				targeting_net7.renderer .enabled = false;
				targeting_net8.renderer .enabled = false;
				targeting_net9.renderer .enabled = false;
				targeting_net10.renderer .enabled = false;
				targeting_net11.renderer .enabled = false;
				targeting_net12.renderer .enabled = false;
				targeting_net13.renderer .enabled = false;
				targeting_net14.renderer .enabled = false;
				targeting_net15.renderer .enabled = false;
				targeting_net16.renderer .enabled = false;
				targeting_net17.renderer .enabled = false;
				targeting_net18.renderer .enabled = false;
				targeting_net19.renderer .enabled = false;
				targeting_net20.renderer .enabled = false;
				targeting_net21.renderer .enabled = false;
				targeting_net22.renderer .enabled = false;
				targeting_net23.renderer .enabled = false;
				targeting_net24.renderer .enabled = false;
				targeting_net25.renderer .enabled = false;
				targeting_net26.renderer .enabled = false;
				targeting_net27.renderer .enabled = false;
				targeting_net28.renderer .enabled = false;
				targeting_net29.renderer .enabled = false;
				targeting_net30.renderer .enabled = false;
				targeting_net31.renderer .enabled = false;
				targeting_net32.renderer .enabled = false;
				targeting_net33.renderer .enabled = false;
				targeting_net34.renderer .enabled = false;
				targeting_net35.renderer .enabled = false;
				targeting_net36.renderer .enabled = false;
				targeting_net37.renderer .enabled = false;
				targeting_net38.renderer .enabled = false;
				targeting_net39.renderer .enabled = false;
				targeting_net40.renderer .enabled = false;
				targeting_net41.renderer .enabled = false;
				targeting_net42.renderer .enabled = false;
				targeting_net43.renderer .enabled = false;
				targeting_net44.renderer .enabled = false;
				targeting_net45.renderer .enabled = false;
				targeting_net46.renderer .enabled = false;
				targeting_net47.renderer .enabled = false;
				targeting_net48.renderer .enabled = false;
				targeting_net49.renderer .enabled = false;
				targeting_net50.renderer .enabled = false;
				targeting_net51.renderer .enabled = false;
				targeting_net52.renderer .enabled = false;
				targeting_net53.renderer .enabled = false;
				targeting_net54.renderer .enabled = false;
				targeting_net55.renderer .enabled = false;
				targeting_net56.renderer .enabled = false;
				targeting_net57.renderer .enabled = false;
				targeting_net58.renderer .enabled = false;
				targeting_net59.renderer .enabled = false;
				targeting_net60.renderer .enabled = false;

				}
		}
		
		// Runs every frame in both states, so these fields always hold the target's current local
		// position.
		targeting_x=targeting_location.transform.localPosition.x;
		targeting_y=targeting_location.transform.localPosition.y;
		targeting_z=targeting_location.transform.localPosition.z;

}
}
