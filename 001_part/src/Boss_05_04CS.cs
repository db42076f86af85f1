/*
 * Runs one boss attack phase that fires seven-bullet fans around an aimed direction and sweeps
 * that fan one degree per volley. Start sets the timers, the fan interval chosen by
 * TitleCS.rankSelect, the life and the gauge, then subscribes Run to GlobalCS.GlobalUpDate_Enemy,
 * which makes Run the per-frame step. Run moves the boss whenever the game is not paused. Once
 * BossActStartTimer drops below zero, it handles hits, calls Boss_Shot and checks the boss timer.
 * Boss_Shot counts Shot_Start_Time down from 500, captures the aim at 300 and restarts the cycle
 * at 0.
 */
using UnityEngine;

public class Boss_05_04CS : BossBase {

	public GameObject Enemy_Shot;
	public GameObject DropItem1;
	public GameObject DropItem2;

	//大ショットタイム
	private float Shot_Start_Time_02;
	private float ReStart_Shot_Time_02;

	//5way角度
	private float tama_ANG;

	private float tama_ANG_2;

	//たまオブジェクトの回転用
	private Quaternion tama_rotation;

	//方向ベクトル
	private Quaternion tama_rotation_2;
	private Vector3 diff;

	// Use this for initialization
	void Start () {

		StartBase ();

		//打ってくるタイミング
		Shot_Start_Time = 500;
		// The cycle goes back to 500 at the end, so each cycle has 200 silent frames (499 to 301)
		// before firing resumes.
		ReStart_Shot_Time = Shot_Start_Time;

		//大ショット
		switch (TitleCS.rankSelect) {
		case 4:
			// Frames between fan volleys: 35 at rank 4, 30 at rank 3, 25 at rank 2, and 20 for
			// rank 1 or any unlisted rank.
			Shot_Start_Time_02 = 35f;
			break;
		case 3:
			Shot_Start_Time_02 = 30f;
			break;
		case 2:
			Shot_Start_Time_02 = 25f;
			break;
		case 1:		//ノーマル
		default:
			Shot_Start_Time_02 = 20f;
			break;
		}
		ReStart_Shot_Time_02 = Shot_Start_Time_02;

		//扇角度
		tama_ANG = 10f;

		tama_ANG_2 = 0.0f;

		//敵ライフ
		enemy_Life = 8500;
		LocalBossTimer = 50 * 60;
		//ボスゲージ用
		GlobalCS.BossLifeGauge = enemy_Life;

		GlobalCS.GlobalUpDate_Enemy += Run;		
	}

	void Run(){
		//停止処理
		if (GlobalCS.PauseFlag == false) {
			// Movement stops only for pause; it keeps running while SpeakFlag is set, but hits and
			// shooting below do not.
			Boss_MoveBase ();
		}
		//停止処理
		if (GlobalCS.PauseFlag == false && GlobalCS.SpeakFlag == false) {
			// Until BossActStartTimer goes negative, the boss only counts it down with homing
			// disabled, so it cannot be hit or fire during its entry.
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
		Shot_Start_Time--;

		//360度扇型ショット
		if (Shot_Start_Time <= 300) {
			if (Shot_Start_Time == 300) {
				//自機狙いのベクトル
				//方向ベクトルを作る
				diff = ((new Vector3 (GlobalCS.Player_x, GlobalCS.Player_y  - Shot_Coordinate_y, 0f)) - transform.position).normalized;
				tama_rotation_2 = Quaternion.FromToRotation (Vector3.up, diff);
				// FromToRotation turns local up onto diff, and the extra 180 degrees about z makes
				// local down point along diff instead.
				tama_rotation_2.eulerAngles += new Vector3 (0, 0, 180);
			}
		
			//大ショットタイミング
			Shot_Start_Time_02--;
			if (Shot_Start_Time_02 <= 0) {
				//リセット
				Shot_Start_Time_02 = ReStart_Shot_Time_02;

				//初弾
				if (Shot_Start_Time <= 300 && Shot_Start_Time > 150) {
					//狙い弾
					tama_rotation = tama_rotation_2;
					// The centre bullet is fired first. Each step in the loop below adds another
					// -10 degrees cumulatively, giving -10, -20 and -30.
					Instantiate (Enemy_Shot, new Vector3 (transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);

					//左3way
					for (int i = 0; i < 3; i++) {
						tama_rotation.eulerAngles += new Vector3 (0, 0, -tama_ANG);
						Instantiate (Enemy_Shot, new Vector3 (transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);
					}

					// The rotation is reset to the centre so the right side starts from it, at
					// +10, +20 and +30, making seven bullets over 60 degrees.
					tama_rotation = tama_rotation_2;

					//右3way
					for (int i = 0; i < 3; i++) {
						tama_rotation.eulerAngles += new Vector3 (0, 0, tama_ANG);
						Instantiate (Enemy_Shot, new Vector3 (transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);
					}

					// Counts 300 to 151 turn the centre +1 degree per volley, and counts 150 to 1
					// turn it back. With a 20-frame interval the first half fires at 281, 261 …
					// 161, which is seven volleys.
					tama_rotation_2.eulerAngles += new Vector3 (0, 0, 1.0f);
		
					//打音
					GLSoundCS.Sound_ShotNomal = true;
				} else if (Shot_Start_Time <= 150 && Shot_Start_Time > 0) {
					//狙い弾
					tama_rotation = tama_rotation_2;
					Instantiate (Enemy_Shot, new Vector3 (transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);

					//左3way
					for (int i = 0; i < 3; i++) {
						tama_rotation.eulerAngles += new Vector3 (0, 0, -tama_ANG);
						Instantiate (Enemy_Shot, new Vector3 (transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);
					}

					tama_rotation = tama_rotation_2;

					//右3way
					for (int i = 0; i < 3; i++) {
						tama_rotation.eulerAngles += new Vector3 (0, 0, tama_ANG);
						Instantiate (Enemy_Shot, new Vector3 (transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);
					}

					tama_rotation_2.eulerAngles -= new Vector3 (0, 0, 1.0f);

					//打音
					GLSoundCS.Sound_ShotNomal = true;
				}
			}

			//リスタートタイミング
			if (Shot_Start_Time <= 0) {
				// Shot_Start_Time_02 is not reset here, so its countdown carries into the next
				// cycle.
				tama_ANG = 10f;		//リセット
				tama_ANG_2 = 0.0f;
				Shot_Start_Time = ReStart_Shot_Time;
			}
		}
	}
}
