using UnityEngine;

/// <summary>
/// Narrow stationary beam. It raises the beam sound flag, sets its size and lifetime fields, and
/// then subscribes Run. On each unpaused tick, Run hands itself to the base, checks collisions, and
/// removes the beam once BossAttackNumber is no longer 2.
/// </summary>
public class BSShot_4_5_X3ShotCS : ENShotBase_BigBeamCS {
	// Use this for initialization
	void Start () {
		GLSoundCS.Sound_ShotBeam_3 = true;
		// These two fields are set before StartBase runs, whereas the other beam sets them
		// afterward.
		teihen = 0.15f;
		takasa = 26;
		StartBase ();// ENShotBase_BigBeamCSから引用
		Move_x = 0.0f;
		Move_y = 0.0f;
		deleteTime = 150;
		x_localScale = 0.3f;

		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	
	void Run () {
		if (!GlobalCS.PauseFlag) {
			RunBase (Run);// 会話消滅を残して送る
			if (GlobalCS.SpeakFlag) {// 会話開始時消滅
				Shot_ExtinctionBase (Run);
			}
			EnterTrigger ();// 参考した関数に渡す（ミスったら展開）
			if (GlobalCS.BossAttackNumber != 2) {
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
