/*
 * Enemy shot that falls straight down at a rank-dependent speed, with Move_y from -0.09 at rank 4
 * to -0.15 at rank 1 or any other value. Each unpaused tick it moves through the base class, is
 * cleared during dialogue and is hit-checked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class BSShotSP3_1_0CS : ENShotBaseCS {

	// Use this for initialization
	void Start () {
		StartBase ();
		ENshot_r = 0.055f;
		switch (TitleCS.rankSelect) {
		case 4:
			Move_y = -0.09f;
			break;
		case 3:
			Move_y = -0.11f;
			break;
		case 2:
			Move_y = -0.13f;
			break;
		case 1:
		default:
			Move_y = -0.15f;
			break;
		}
		Move_x = 0;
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
