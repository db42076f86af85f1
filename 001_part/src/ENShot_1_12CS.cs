/*
 * Follows the same flow as ENShot_1_11CS with slower steps: StartBase first, then radius and rank
 * step, then subscribe Run.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Audio;

public class ENShot_1_12CS : ENShotBaseCS {

	void Start () {
		StartBase ();
		ENshot_r = 0.055f;
		// Rank 4 steps 0.05 per call; rank 1 or any unlisted value steps 0.08. Values set here
		// replace any that StartBase assigned.
		switch (TitleCS.rankSelect) {
		case 4:
			Move_x = 0f;
			Move_y = -0.05f;
			break;
		case 3:
			Move_x = 0f;
			Move_y = -0.06f;
			break;
		case 2:
			Move_x = 0f;
			Move_y = -0.07f;
			break;
		case 1:
		default :
			Move_x = 0f;
			Move_y = -0.08f;
			break;
		}
		GlobalCS.GlobalUpDate_Enemy_Shot += new GlobalCS.Delegate(Run);
	}

	void Run () {
		if(!GlobalCS.PauseFlag){
			//ENShotBaseCS.csのメソッドを呼び出す
			RunBase();
			if(GlobalCS.SpeakFlag){
				Shot_ExtinctionBase(new GlobalCS.Delegate(Run));
			}
			EnterTrigger();
		}
	}

	private void EnterTrigger () {
		if(!GlobalCS.PauseFlag){
			OnTriggerEnter2DBase(new GlobalCS.Delegate(Run));
		}
	}
}
