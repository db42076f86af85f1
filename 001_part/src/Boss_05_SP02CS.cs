/*
 * Runs a stationary boss phase with two independent countdowns. Shot_Start_Time, starting at 20,
 * fires four Enemy_Shot_1 prefabs together when it hits 0. Shot_Start_Time_02, starting at 170,
 * spawns four Enemy_Shot_2 prefabs at fixed positions every ReStart_Shot_Time_02 frames. Start
 * picks that repeat interval from TitleCS.rankSelect and subscribes Run. Run gates hits and
 * shooting on BossActStartTimer.
 */
using UnityEngine;

public class Boss_05_SP02CS : BossBase {

	public GameObject Enemy_Shot_1_1;
	public GameObject Enemy_Shot_1_2;
	public GameObject Enemy_Shot_1_3;
	public GameObject Enemy_Shot_1_4;
	public GameObject Enemy_Shot_2_1;
	public GameObject Enemy_Shot_2_2;
	public GameObject Enemy_Shot_2_3;
	public GameObject Enemy_Shot_2_4;
	public GameObject DropItem1;
	public GameObject DropItem2;


	//中ショットタイム
	private int Shot_Start_Time_02;
	private int ReStart_Shot_Time_02;

	//扇角度
	private float tama_ANG;

	//たまオブジェクトの回転用
	private Quaternion tama_rotation;

	// Use this for initialization
	void Start () {

		StartBase ();

		//打ってくるタイミング
		Shot_Start_Time = 20;
		Shot_Start_Time_02 = 170;

		//大ショット
		switch (TitleCS.rankSelect) {
		case 4:
			// Frames between repeat volleys: 16 at rank 4 and 5 for rank 1 or any unlisted rank.
			// The first volley still waits the full 170.
			ReStart_Shot_Time_02 = 16;
			break;
		case 3:
			ReStart_Shot_Time_02 = 12;
			break;
		case 2:
			ReStart_Shot_Time_02 = 8;
			break;
		case 1:		//ノーマル
		default:
			ReStart_Shot_Time_02 = 5;
			break;
		}
		ReStart_Shot_Time = 28;

		//敵ライフ
		enemy_Life = 12000;
		LocalBossTimer = 60 * 60;
		//ボスゲージ用
		GlobalCS.BossLifeGauge = enemy_Life;

		GlobalCS.GlobalUpDate_Enemy += Run;		
	}

	void Run(){
		//停止処理
		if (GlobalCS.PauseFlag == false) {
			Boss_Move_Stop_Base ();
		}
		//停止処理
		if (GlobalCS.PauseFlag == false && GlobalCS.SpeakFlag == false) {
			if (BossActStartTimer < 0) {
				GlobalCS.NoHoming = false;
				OnTriggerEnter2DBase (Run, DropItem1, DropItem2, 5, 10);
				OnTriggerStay2DBase (Run, DropItem1, DropItem2, 5, 10);

				Boss_Shot ();

				BossTimerEndBase (Run, DropItem1, DropItem2, 5, 10);

			} else {
				GlobalCS.NoHoming = true;
				BossActStartTimer--;
			}
		}
	}

	//敵ショット
	void Boss_Shot(){
		// Nothing in this class resets Shot_Start_Time, so the check below matches once, 20 frames
		// after acting starts.
		Shot_Start_Time--;

		//4つからまとめ打ち
		if (Shot_Start_Time == 0) {
			// The four bullets sit 5 units above, right of, below and left of (-3, 0).
			Instantiate (Enemy_Shot_1_1, new Vector3 (-3f, 5f, 0.0f), transform.rotation);
			Instantiate (Enemy_Shot_1_2, new Vector3 (2f, 0f, 0.0f), transform.rotation);
			Instantiate (Enemy_Shot_1_3, new Vector3 (-3f, -5f, 0.0f), transform.rotation);
			Instantiate (Enemy_Shot_1_4, new Vector3 (-8f, 0f, 0.0f), transform.rotation);

			//打音
			GLSoundCS.Sound_ShotNomal = true;
		}

		//大ショットタイミング
		Shot_Start_Time_02--;
		// At rank 1 the first repeat volley fires 170 frames in, then every 5 frames after that.
		if (Shot_Start_Time_02 <= 0) {
			//リセット
			Shot_Start_Time_02 = ReStart_Shot_Time_02;

			//上から
			tama_rotation.eulerAngles = new Vector3 (0f, 0f, 0f);
			Instantiate (Enemy_Shot_2_1, new Vector3 (2f, 7.88f, 0f), tama_rotation);

			//下
			tama_rotation.eulerAngles = new Vector3 (0f, 0f, 270f);
			Instantiate (Enemy_Shot_2_2, new Vector3 (3.51f, -6.38f, 0f), tama_rotation);

			//左
			tama_rotation.eulerAngles = new Vector3 (0f, 0f, 180f);
			Instantiate (Enemy_Shot_2_3, new Vector3 (-9.03f, -7.81f, 0f), tama_rotation);

			//右
			tama_rotation.eulerAngles = new Vector3 (0f, 0f, 90f);
			Instantiate (Enemy_Shot_2_4, new Vector3 (-9.93f, 6.5f, 0f), tama_rotation);
		}
	}
}
