/*
 * Beam-style enemy shot that widens sideways during its first ticks. At Count 119 it sets its
 * enable flag and requests the beam sound. It removes itself once the boss attack number is no
 * longer 2.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class BSShot3_4_1CS : ENShotBaseCS {

	private int Count;
	private float Scale_x;
	private bool shot_enabled_EX;
	// Use this for initialization
	void Start () {
		Scale_x = 0f;
		shot_enabled_EX = false;
		StartBase ();
		ENshot_r = 0.055f;
		Count = 0;
		Move_x = 0;
		ShotStartTrigger = 15f;
		Scale_x = 0.01f;
		transform.localScale = new Vector3(Scale_x, 1f, 1f);
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	void Run () {
		if (GlobalCS.PauseFlag == false) {
			// Count rises only after this test, so widening starts on the second unpaused tick:
			// 0.01 grows by 0.05 per tick until it reaches 0.86 after 17 steps, then stops.
			if (Count <= 70 && Count >= 1) {
				if (Scale_x < 0.85f) {
					Scale_x = Scale_x + 0.05f;
					transform.localScale = new Vector3 (Scale_x, 0.85f, 1f);
				}
			}else if (Count == 119) {
				shot_enabled_EX = true;
				GLSoundCS.Sound_ShotBeam = true;
			}
			Count++;

			if (GlobalCS.BossAttackNumber != 2) {
				GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
				Destroy (gameObject);
			}
		}
	}

	void EnterTrigger () {
	}
}
