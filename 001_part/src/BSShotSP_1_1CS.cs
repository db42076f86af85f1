/*
 * A straight enemy shot with Move_x fixed at 0 and Move_y chosen by TitleCS.rankSelect. Start
 * subscribes Run, and each unpaused Run calls RunBase, Shot_ExtinctionBase while
 * GlobalCS.SpeakFlag is set, and OnTriggerEnter2DBase.
 */
using UnityEngine;

public class BSShotSP_1_1CS : ENShotBaseCS {

	// Use this for initialization
	void Start () {
		StartBase ();
		
		ENshot_r = 0.055f;
		// Rank 4 gives the smallest magnitude, -0.075, and the default branch the largest, -0.2.
		switch (TitleCS.rankSelect) {
		case 4:
			Move_x = 0.0f;
			Move_y = -0.075f;
			break;
		case 3:
			Move_x = 0.0f;
			Move_y = -0.100f;
			break;
		case 2:
			Move_x = 0.0f;
			Move_y = -0.150f;
			break;
		default:
			Move_x = 0.0f;
			Move_y = -0.2f;
			break;
		}
		
		GlobalCS.GlobalUpDate_Enemy_Shot += new GlobalCS.Delegate(Run);

	}

	void Run () {
		if (!GlobalCS.PauseFlag) {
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
