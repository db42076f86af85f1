/*
 * Runs a boss phase whose cycle counts Shot_Start_Time down from 170. Counts 90 to 51 fire two
 * bullets per frame whose angles swing apart and back. Counts 50 to 11 fire an aimed three-way
 * spread on every even count. Start picks the swing step, the spread and the cycle length from
 * TitleCS.rankSelect and subscribes Run. Run moves the boss and, after BossActStartTimer runs out,
 * handles hits, shooting and the timer.
 */
using UnityEngine;

public class Boss_05_06CS : BossBase {

	public GameObject Enemy_Shot;
	public GameObject DropItem1;
	public GameObject DropItem2;

	//中ショットタイム
	private float Shot_Start_Time_02;
	private float ReStart_Shot_Time_02;

	//左5way角度
	private float tama_ANG;

	private float tama_ANG_2;

	//ベクトル調節用
	private float tama_ANG_3;
	private float tama_ANG_4;

	//たまオブジェクトの回転用
	private Quaternion tama_rotation;

	// Use this for initialization
	void Start () {

		StartBase ();

		//打ってくるタイミング
		Shot_Start_Time = 170;

		//難易度で変化するもの
		switch (TitleCS.rankSelect) {
		// tama_ANG_3 is the per-frame swing step and tama_ANG_4 is the three-way spread.
		// ReStart_Shot_Time is the cycle length after the first one.
		case 4:
			tama_ANG_3 = 10f;
			tama_ANG_4 = 8f;
			// After a reset the count needs ReStart_Shot_Time minus 100 frames to re-enter the
			// firing window. That is 100 frames at rank 1 and 200 at rank 4.
			ReStart_Shot_Time = 300;		//リスタート
			break;
		case 3:
			tama_ANG_3 = 7f;
			tama_ANG_4 = 8f;
			ReStart_Shot_Time = 260;		//リスタート
			break;
		case 2:
			tama_ANG_3 = 5f;
			tama_ANG_4 = 7f;
			ReStart_Shot_Time = 230;		//リスタート
			break;
		case 1:		//ノーマル
		default:
			tama_ANG_3 = 5f;
			tama_ANG_4 = 5f;
			ReStart_Shot_Time = 200;		//リスタート
			break;
		}

		//小ショット
		Shot_Start_Time_02 = 160f;
		ReStart_Shot_Time_02 = 60f;

		//扇角度
		tama_ANG = 10f;
		tama_ANG_2 = 10f;

		//敵ライフ
		enemy_Life = 4000;
		LocalBossTimer = 50 * 60;
		//ボスゲージ用
		GlobalCS.BossLifeGauge = enemy_Life;

		GlobalCS.GlobalUpDate_Enemy += Run;		
	}


	void Run(){
		//停止処理
		if (GlobalCS.PauseFlag == false) {
			Boss_MoveBase ();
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
		Shot_Start_Time--;

		//90~51カウントで流れに合わせて2wayを左右に振った力自機狙いショット
		if (Shot_Start_Time <= 100) {
			//左弾
			if (Shot_Start_Time <= 90 && Shot_Start_Time > 70) {
				// With rank 1's step of 5, at count 90 this bullet is at -15 and the other at -5.
				// After 20 frames tama_ANG reaches 110 and tama_ANG_2 reaches -90.
				tama_ANG = tama_ANG + tama_ANG_3;
				tama_rotation.eulerAngles = new Vector3 (0, 0, -tama_ANG);
				Instantiate (Enemy_Shot, new Vector3 (transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);

				//右弾
				tama_ANG_2 = tama_ANG_2 - tama_ANG_3;
				tama_rotation.eulerAngles = new Vector3 (0, 0, -tama_ANG_2);
				Instantiate (Enemy_Shot, new Vector3 (transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);
			} else if (Shot_Start_Time <= 70 && Shot_Start_Time > 50) {
				//左弾
				tama_ANG = tama_ANG - tama_ANG_3;
				tama_rotation.eulerAngles = new Vector3 (0, 0, -tama_ANG);
				Instantiate (Enemy_Shot, new Vector3 (transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);

				//右弾
				tama_ANG_2 = tama_ANG_2 + tama_ANG_3;
				tama_rotation.eulerAngles = new Vector3 (0, 0, -tama_ANG_2);
				Instantiate (Enemy_Shot, new Vector3 (transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);
			} else if(Shot_Start_Time <= 50 && Shot_Start_Time > 10 && Shot_Start_Time %2 == 0){	//ここで3wayを打ち込む
				//方向ベクトルを作る
				var diff = ((new Vector3 (GlobalCS.Player_x, GlobalCS.Player_y  - Shot_Coordinate_y, 0f)) - transform.position).normalized;
				// The 180-degree turn points the bullet's local down at the player.
				tama_rotation = Quaternion.FromToRotation (Vector3.up, diff);
				tama_rotation.eulerAngles += new Vector3 (0, 0, 180);
				Instantiate (Enemy_Shot, new Vector3 (transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);

				//左右2way
				tama_rotation.eulerAngles += new Vector3 (0, 0, -tama_ANG_4);
				Instantiate (Enemy_Shot, new Vector3 (transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);

				// The first side bullet sits at -tama_ANG_4, so adding twice that lands the second
				// at +tama_ANG_4 from the aim, for example ±5 at rank 1.
				tama_rotation.eulerAngles += new Vector3 (0, 0, tama_ANG_4 * 2);
				Instantiate (Enemy_Shot, new Vector3 (transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);
			}

			//打音
			GLSoundCS.Sound_ShotNomal = true;
		
			//リスタートタイミング
			if (Shot_Start_Time <= 0) {
				tama_ANG = 10f;		//リセット
				tama_ANG_2 = 10f;
				Shot_Start_Time = ReStart_Shot_Time;
			}
		}
	}
}
