/*
 * Sets a rank-dependent straight step for an enemy shot and runs it on every enemy-shot update
 * through the base methods.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Audio;

public class ENShot_1_11CS : ENShotBaseCS {
	void Start () {
		StartBase ();

		ENshot_r = 0.055f;
		switch (TitleCS.rankSelect) {
		case 4:
			Move_x = 0f;
			Move_y = -0.075f;
			break;
		case 3:
			Move_x = 0f;
			Move_y = -0.1f;
			break;
		case 2:
			Move_x = 0f;
			Move_y = -0.15f;
			break;
		case 1:
		default :
			Move_x = 0f;
			Move_y = -0.2f;
			break;
		}
		// Later removal passes a new delegate for Run. That matches this subscription because
		// delegate equality compares the target and the method.
		GlobalCS.GlobalUpDate_Enemy_Shot += new GlobalCS.Delegate(Run);
	}

	void Run () {
		if(!GlobalCS.PauseFlag){
			//ENShotBaseCS.csのメソッドを呼び出す
			RunBase ();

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
