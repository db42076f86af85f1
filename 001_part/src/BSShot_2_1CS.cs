/*
 * A beam shot built on ENShotBase_BeamCS. It raises a sound flag, then takes Move_y from
 * TitleCS.rankSelect with Move_x at 0, and subscribes Run. Each unpaused Run calls RunBase,
 * Shot_ExtinctionBase while GlobalCS.SpeakFlag is set, and the trigger check.
 */
using UnityEngine;

public class BSShot_2_1CS : ENShotBase_BeamCS {

	// Use this for initialization
	void Start () {
		GLSoundCS.Sound_ShotBeam_2 = true;

		StartBase ();
		
		// Rank 4 gives -0.075, rank 3 gives -0.100, rank 2 gives -0.150, and any other value gives
		// -0.2.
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
