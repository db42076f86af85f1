/*
 * Straight-falling enemy shot with Move_x 0 and Move_y from -0.075 at rank 4 down to -0.2 at rank
 * 1 or any other value. It is moved, cleared during dialogue and hit-checked through the base
 * class each unpaused tick.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class BSShotSP3_3_2CS : ENShotBaseCS {

	// Use this for initialization
	void Start () {
		StartBase ();
		ENshot_r = 0.055f;
		switch (TitleCS.rankSelect) {
		case 4:
			Move_x = 0;
			Move_y = -0.075f;
			break;
		case 3:
			Move_x = 0;
			Move_y = -0.1f;
			break;
		case 2:
			Move_x = 0;
			Move_y = -0.15f;
			break;
		case 1:
		default:
			Move_x = 0;
			Move_y = -0.2f;
			break;
		}
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	void Run () {
		if (GlobalCS.PauseFlag == false) {
			RunBase ();
			if (GlobalCS.SpeakFlag == true) {
				Shot_ExtinctionBase (Run);
			}
			EnterTrigger ();
		}
	}

	void EnterTrigger() {
		if (GlobalCS.PauseFlag == false) {
			OnTriggerEnter2DBase (Run);
		}
	}
}
