/*
 * An enemy shot that starts with both speeds at 0 at every rank. On each unpaused update it
 * rewrites Move_x and Move_y before calling RunBase, Shot_ExtinctionBase while GlobalCS.SpeakFlag
 * is set, and the trigger check.
 */
using UnityEngine;

public class BSShot_1_2CS : ENShotBaseCS {

	// Use this for initialization
	void Start () {
		StartBase ();
		
		ENshot_r = 0.2f;
		
		switch (TitleCS.rankSelect) {
		case 4:
			Move_x = 0.0f;
			Move_y = 0f;
			break;
		case 3:
			Move_x = 0.0f;
			Move_y = 0f;
			break;
		case 2:
			Move_x = 0.0f;
			Move_y = 0f;
			break;
		default:
			Move_x = 0.0f;
			Move_y = 0f;
			break;
		}
		
		GlobalCS.GlobalUpDate_Enemy_Shot += new GlobalCS.Delegate(Run);
	}
	
	void Run () {
		if (!GlobalCS.PauseFlag) {

			// Move_x above 0.2 or below -0.2 is replaced with 0.1 of the opposite sign; values in
			// between are kept.
			if(Move_x > 0.2f){
				Move_x = -0.1f;
			}else if(Move_x < -0.2f){
				Move_x = 0.1f;
			}

			// Move_y flips sign on every call. From 0 it becomes 0.1, then -0.1, then 0.1, so the
			// vertical steps cancel in pairs.
			if(Move_y > 0){
				Move_y = -0.1f;
			}else{
				Move_y = 0.1f;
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
