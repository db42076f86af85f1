/*
 * Runs a stationary boss phase that sprays a full ring of bullets every tama_time frames, with the
 * whole ring turned by a seeded pseudo-random offset. Start picks the ring spacing and interval
 * from TitleCS.rankSelect and subscribes Run. Run gates hits, shooting and the timer on
 * BossActStartTimer.
 */
using UnityEngine;

public class Boss_05_05CS : BossBase {

	public GameObject Enemy_Shot;
	public GameObject DropItem1;
	public GameObject DropItem2;


	//5way角度
	private float tama_ANG;

	//タマの打ち込みのタイム
	private float tama_time;

	//たまオブジェクトの回転用
	private Quaternion tama_rotation;

	// Use this for initialization
	void Start () {

		StartBase ();

		//打ってくるタイミング
		Shot_Start_Time = 170;

		switch (TitleCS.rankSelect) {
		case 4:
			tama_ANG = 16f;
			// Rank 4 sets 16-degree spacing every 20 frames, and rank 1 sets 10 degrees every 8
			// frames.
			tama_time = 20f;
			break;
		case 3:
			tama_ANG = 14f;
			tama_time = 16f;
			break;
		case 2:
			tama_ANG = 12f;
			tama_time = 12f;
			break;
		case 1:		//ノーマル
		default:
			tama_ANG = 10f;
			tama_time = 8f;
			break;
		}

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
		// The counter only counts up from 170 and is never reset. Volleys fire when it is a
		// multiple of tama_time, so at rank 1 the first one is at 176.
		Shot_Start_Time++;

		//360度撒き散らしショット
		if (Shot_Start_Time % tama_time == 0) {
			// At 10 degrees this gives 36 bullets. At 16 degrees the bound is 22.5, so i runs 0 to
			// 22, giving 23 bullets with an 8-degree last gap.
			for (int i = 0; i < 360 / tama_ANG; i++) {
				//擬似的にランダム値を出す初期化
				Random.InitState (Shot_Start_Time);

				//中心から360度回転ベクトルに擬似的なランダム値
				tama_rotation.eulerAngles = new Vector3 (0, 0, Random.Range (0, -360) + (tama_ANG * i));
				Instantiate (Enemy_Shot, new Vector3 (transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);
			}
			//打音
			GLSoundCS.Sound_ShotNomal = true;

		}
	}
}
