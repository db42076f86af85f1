using UnityEngine;

/// <summary>
/// Curving shot. Start picks the fall speed and the initial sideways speed from the rank, and
/// mirrors the sideways direction for shots spawned high up. Each unpaused tick shifts Move_x
/// before the base moves the shot, then handles conversation removal and collisions.
/// </summary>
public class BSShot_4_4_X2CS : ENShotBaseCS {

	float x_Move_ksk;
	float x_Move_Max;

	// Use this for initialization
	void Start () {
		StartBase ();// ENShotBaseCSから引用
		ENshot_r = 0.12f;
		switch (TitleCS.rankSelect) {
		case 4:
			Move_x = -0.005f;
			Move_y = -0.04f;
			x_Move_Max = 0.08f;
			x_Move_ksk = -0.001f;
			break;
		case 3:
			Move_x = -0.01f;
			Move_y = -0.06f;
			x_Move_Max = 0.09f;
			x_Move_ksk = -0.001f;
			break;
		case 2:
			Move_x = -0.02f;
			Move_y = -0.07f;
			x_Move_Max = 0.1f;
			x_Move_ksk = -0.001f;
			break;
		case 1:
		default:
			Move_x = -0.03f;
			Move_y = -0.085f;
			x_Move_Max = 0.12f;
			x_Move_ksk = -0.001f;
			break;
		}

		// A shot spawned at y 7 or above drifts the other way, so at rank 1 its Move_x becomes
		// +0.03.
		if (transform.position.y >= 7) {
			Move_x = Move_x * -1;
		}

		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	void Run(){
		if (!GlobalCS.PauseFlag) {
			if (x_Move_Max >= -0.1f) {
				// Move_x drops by 0.001 per unpaused tick. At rank 1 below y 7, -0.03 reaches
				// -0.04 after ten ticks; a mirrored +0.03 reaches zero after thirty ticks.
				Move_x = Move_x + x_Move_ksk;
			}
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
