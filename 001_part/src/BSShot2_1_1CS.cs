/*
 * Gives an enemy shot a negative Move_y that grows in size over time. Start picks the starting
 * value and the step from TitleCS.rankSelect and subscribes Run to the shared enemy-shot update.
 * Each unpaused Run applies the step before calling RunBase, then Shot_ExtinctionBase while
 * GlobalCS.SpeakFlag is set, then the trigger check.
 */
using UnityEngine;

public class BSShot2_1_1CS : ENShotBaseCS {

	private float Move_up_y;
	private int Count;

	// Use this for initialization
	void Start () {
		StartBase ();
		
		ENshot_r = 0.055f;
		switch (TitleCS.rankSelect) {
		case 4:
			Move_y = -0.045f;
			Move_up_y = -0.001f;
			break;
		case 3:
			Move_y = -0.050f;
			Move_up_y = -0.0025f;
			break;
		case 2:
			Move_y = -0.060f;
			Move_up_y = -0.005f;
			break;
		default:
			Move_y = -0.075f;
			Move_up_y = -0.0075f;
			break;
		}
		Count = 0;
		Move_x = 0;
		
		
		GlobalCS.GlobalUpDate_Enemy_Shot += new GlobalCS.Delegate(Run);
	}
	
	void Run () {
		if (!GlobalCS.PauseFlag) {
				Count++;
				// The step is added on every second unpaused call, so at rank 4 the value -0.045
				// reaches -0.050 after ten calls.
				if(Count % 2 == 0){
					Move_y = Move_y + Move_up_y;
				}
				RunBase ();
				if (GlobalCS.SpeakFlag) {
						Shot_ExtinctionBase (new GlobalCS.Delegate (Run));			
				}
				
				EnterTrigger ();
		}
	}
	
	void EnterTrigger(){
		if (!GlobalCS.PauseFlag) {
			OnTriggerEnter2DBase (new GlobalCS.Delegate (Run));
		}
	}
}
