/*
 * Enemy shot that falls at a rank-dependent starting speed and speeds up over time. It moves
 * through the base class, is cleared during dialogue and is hit-checked each unpaused tick.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class BSShotSP3_2_2CS : ENShotBaseCS {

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
			Move_y = -0.05f;
			Move_up_y = -0.0025f;
			break;
		case 2:
			Move_y = -0.06f;
			Move_up_y = -0.005f;
			break;
		case 1:
		default:
			Move_y = -0.075f;
			Move_up_y = -0.0075f;
			break;
		}
		Count = 0;
		Move_x = 0;
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	void Run () {
		if (GlobalCS.PauseFlag == false) {
			Count++;
			// Count rises first, so Move_y changes on every second tick, starting with the second.
			// At rank 1 it goes from -0.075 to -0.1125 after ten ticks.
			if (Count % 2 == 0) {
				Move_y = Move_y + Move_up_y;
			}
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
