using UnityEngine;

/// <summary>
/// Falling shot that speeds up. Start sets a starting Move_y and a per-tick step based on rank.
/// Each unpaused tick, Run applies the step before the base moves the shot, then handles
/// conversation removal and collisions.
/// </summary>
public class BSShotSP_4_3_X2CS : ENShotBaseCS {


	float Move_y_ksk;

	// Use this for initialization
	void Start () {
		StartBase ();// ENShotBaseCSから引用
		ENshot_r = 0.055f;
		switch (TitleCS.rankSelect) {
		case 4:
			Move_x = 0.0f;
			Move_y = -0.002f;
			Move_y_ksk = 0.0001f;
			break;
		case 3:
			Move_x = 0.0f;
			Move_y = -0.003f;
			Move_y_ksk = 0.0002f;
			break;
		case 2:
			Move_x = 0.0f;
			Move_y = -0.004f;
			Move_y_ksk = 0.0003f;
			break;
		case 1:
		default:
			Move_x = 0.0f;
			Move_y = -0.005f;
			Move_y_ksk = 0.0004f;
			break;
		}

		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	void Run(){
		if (!GlobalCS.PauseFlag) {
			// The step is subtracted on every unpaused tick, so the fall speeds up linearly. At
			// rank 1, -0.005 becomes -0.0054 after one tick and -0.009 after ten.
			Move_y = Move_y - Move_y_ksk;
			RunBase ();// 参考した関数に渡す（ミスったら展開）
			if (GlobalCS.SpeakFlag) {// 会話開始時消滅
				Shot_ExtinctionBase (Run);
			}
			EnterTrigger ();// 参考した関数に渡す（ミスったら展開）
		}
	}
		
	void EnterTrigger(){
		if (!GlobalCS.PauseFlag) {
			OnTriggerEnter2DBase (Run);
		}
	}
}
