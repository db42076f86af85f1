/*
 * Straight falling enemy shot. Start picks a velocity from the rank and subscribes Run to the
 * shared enemy-shot update event. On each unpaused tick, Run steps the shot through the base
 * class, removes it when a conversation starts, and then checks collisions.
 */
using UnityEngine;

public class BSShotSP_4_1_6CS : ENShotBaseCS {

	// Use this for initialization
	void Start () {
		StartBase ();// ENShotBaseCSから引用
		ENshot_r = 0.12f;
		// Move_y is -0.03 at rank 4 and -0.06 at rank 1 or any unlisted rank.
		switch (TitleCS.rankSelect) {
		case 4:
			Move_x = 0.0f;
			Move_y = -0.03f;
			break;
		case 3:
			Move_x = 0.0f;
			Move_y = -0.04f;
			break;
		case 2:
			Move_x = 0.0f;
			Move_y = -0.05f;
			break;
		case 1:
		default:
			Move_x = 0.0f;
			Move_y = -0.06f;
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
		}
	}

	void EnterTrigger(){
		if (!GlobalCS.PauseFlag) {
			OnTriggerEnter2DBase (Run);
		}
	}
}
