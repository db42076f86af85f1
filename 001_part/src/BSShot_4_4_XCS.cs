using UnityEngine;

/// <summary>
/// Small curving shot. Start sets the fall speed and the initial sideways speed from the rank, and
/// mirrors the sideways direction at y 7 or above. Each unpaused tick bends Move_x before the base
/// moves the shot.
/// </summary>
public class BSShot_4_4_XCS : ENShotBaseCS {

	float x_Move_ksk;

	// Use this for initialization
	void Start () {
		StartBase ();// ENShotBaseCSから引用
		ENshot_r = 0.055f;
		switch (TitleCS.rankSelect) {
		case 4:
			Move_x = -0.005f;
			Move_y = -0.04f;
			x_Move_ksk = -0.001f;
			break;
		case 3:
			Move_x = -0.01f;
			Move_y = -0.06f;
			x_Move_ksk = -0.001f;
			break;
		case 2:
			Move_x = -0.02f;
			Move_y = -0.07f;
			x_Move_ksk = -0.001f;
			break;
		case 1:
		default:
			Move_x = -0.03f;
			Move_y = -0.085f;
			x_Move_ksk = -0.001f;
			break;
		}

		if (transform.position.y >= 7) {
			Move_x = Move_x * -1;
		}

		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	void Run(){
		if (!GlobalCS.PauseFlag) {
			// Move_x starts no higher than 0.03 and only decreases, so this bound holds and the
			// 0.001 step applies on every unpaused tick.
			if (Move_x <= 0.05f) {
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
