/*
 * A straight enemy shot whose Move_x is 0 and whose Move_y comes from TitleCS.rankSelect. Start
 * subscribes Run, and each unpaused Run calls RunBase, Shot_ExtinctionBase while
 * GlobalCS.SpeakFlag is set, and the trigger check.
 */
using UnityEngine;

public class BSShot_1_1CS : ENShotBaseCS {

	// Use this for initialization
	void Start () {
		StartBase ();
		
		ENshot_r = 0.055f;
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
	
	/// <summary>
	/// Passes a fresh Run delegate that matches the subscribed one by target and method.
	/// </summary>
	void EnterTrigger(){
		if (!GlobalCS.PauseFlag) {
			OnTriggerEnter2DBase (new GlobalCS.Delegate (Run));
		}
	}
}
