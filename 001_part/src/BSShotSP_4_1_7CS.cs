/*
 * Stationary big beam. Start raises the beam sound flag, zeroes the velocity and sets the size and
 * lifetime fields, then subscribes Run. On each unpaused tick, Run hands itself to the base,
 * checks collisions, and removes the beam once BossAttackNumber is no longer 9.
 */
using UnityEngine;

public class BSShotSP_4_1_7CS : ENShotBase_BigBeamCS {
	// Use this for initialization
	void Start () {
		GLSoundCS.Sound_ShotBeam_3 = true;
		StartBase ();// ENShotBase_BigBeamCSから引用
		Move_x = 0.0f;
		Move_y = 0.0f;
		deleteTime = 150;
		teihen = 0.8f;
		takasa = 21;

		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	
	void Run () {
		if (!GlobalCS.PauseFlag) {
			RunBase (Run);// 会話消滅を残して送る
			if (GlobalCS.SpeakFlag) {// 会話開始時消滅
				Shot_ExtinctionBase (Run);
			}
			EnterTrigger ();// 参考した関数に渡す（ミスったら展開）
			if (GlobalCS.BossAttackNumber != 9) {
				GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
				Destroy (gameObject);
			}
		}
	}
	
	void EnterTrigger(){
		if (!GlobalCS.PauseFlag) {
			OnTriggerEnter2DBase (Run);
		}
	}
}
