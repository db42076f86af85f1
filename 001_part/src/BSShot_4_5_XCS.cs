using UnityEngine;

/// <summary>
/// Small falling shot. Start picks Move_y from the rank and subscribes Run. Each unpaused tick
/// moves the shot, removes it when a conversation starts, and checks collisions. The shot also
/// removes itself once BossAttackNumber is no longer 2.
/// </summary>
public class BSShot_4_5_XCS : ENShotBaseCS {

	// Use this for initialization
	void Start () {
		StartBase ();// ENShotBaseCSから引用
		ENshot_r = 0.055f;
		// Move_y runs from -0.04 at rank 4 to -0.085 at rank 1 or any unlisted rank.
		switch (TitleCS.rankSelect) {
		case 4:
			Move_x = 0.0f;
			Move_y = -0.04f;
			break;
		case 3:
			Move_x = 0.0f;
			Move_y = -0.06f;
			break;
		case 2:
			Move_x = 0.0f;
			Move_y = -0.07f;
			break;
		case 1:
		default:
			Move_x = 0.0f;
			Move_y = -0.085f;
			break;
		}
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	void Run(){
		if (!GlobalCS.PauseFlag) {
			RunBase ();// 参考した関数に渡す（ミスったら展開）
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
