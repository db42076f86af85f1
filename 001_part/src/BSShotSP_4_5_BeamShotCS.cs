/*
 * Stationary beam that raises a beam sound flag, sets teihen and takasa, and sets deleteTime to
 * 350 and x_localScale to 1. Each unpaused tick it runs RunBase with Run, clears during dialogue,
 * checks hits, and removes itself once GlobalCS.BossAttackNumber is not 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class BSShotSP_4_5_BeamShotCS : ENShotBase_BigBeamCS {			//敵ショットビーム当り判定のスクリプト
	void Start () {
		GLSoundCS.Sound_ShotBeam_3 = true;
		teihen = 0.5f;
		takasa = 27f;
		StartBase ();
		Move_x = 0;
		Move_y = 0;
		deleteTime = 350;
		x_localScale = 1;


		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	void Run(){			//常に処理するメインループ

		if (GlobalCS.PauseFlag == false) {
			RunBase ( Run );//キャラクターを動かす関数

		//話す処理
		if (GlobalCS.SpeakFlag) {									//Story
			Shot_ExtinctionBase( Run);			
		}
			EnterTrigger();

		// This removal sits inside the pause check, so a paused game keeps the beam even after the
		// attack number changes.
		if(GlobalCS.BossAttackNumber!=1){
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy(this.gameObject);
		}

	}}
	void EnterTrigger(){
	if (GlobalCS.PauseFlag == false) {
		OnTriggerEnter2DBase (Run);
	}
	}

}
