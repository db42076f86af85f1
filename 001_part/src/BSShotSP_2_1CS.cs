/*
 * A stationary beam built on ENShotBase_BigBeamCS. It raises a sound flag, sets deleteTime to 100
 * and subscribes Run. Run calls the beam's RunBase, Shot_ExtinctionBase while GlobalCS.SpeakFlag
 * is set, and the trigger check, and removes the beam on any unpaused call where
 * GlobalCS.BossAttackNumber is not 1.
 */
using UnityEngine;

public class BSShotSP_2_1CS : ENShotBase_BigBeamCS {
	
	// Use this for initialization
	void Start () {
		GLSoundCS.Sound_ShotBeam_3 = true;

		StartBase ();

		Move_x = 0f;
		Move_y = 0f;

		deleteTime = 100;


		GlobalCS.GlobalUpDate_Enemy_Shot += new GlobalCS.Delegate(Run);
	}
	
	void Run () {
		if (!GlobalCS.PauseFlag) {
				RunBase (new GlobalCS.Delegate (Run));
				if (GlobalCS.SpeakFlag) {
					Shot_ExtinctionBase (new GlobalCS.Delegate (Run));			
				}
			
				EnterTrigger ();

			// This check comes after the base steps, so the beam still gets that call's RunBase
			// and trigger check before it leaves.
			if (GlobalCS.BossAttackNumber != 1) {
				GlobalCS.GlobalUpDate_Enemy_Shot -= new GlobalCS.Delegate (Run);
				Destroy (gameObject);
			}
		}
	}
	
	void EnterTrigger(){
		if (!GlobalCS.PauseFlag) {
			OnTriggerEnter2DBase (new GlobalCS.Delegate (Run));
		}
	}
}
