/*
 * Runs a stationary boss phase whose cycle counts Shot_Start_Time down from 700. At 650 it places
 * Enemy_Shot_6 at (-3, 0). Between 600 and 401, every third count spawns four edge bullets at
 * seeded positions plus four Enemy_Shot_5 bullets from (-3, 0) at right angles to each other. At
 * 210 it spawns Enemy_Shot_Dummy. Start picks the cycle length from TitleCS.rankSelect and
 * subscribes Run.
 */
using UnityEngine;

public class Boss_05_SP03CS : BossBase {

	public GameObject Enemy_Shot;
	public GameObject Enemy_Shot_2;
	public GameObject Enemy_Shot_3;
	public GameObject Enemy_Shot_4;
	public GameObject Enemy_Shot_5;
	public GameObject Enemy_Shot_6;
	public GameObject Enemy_Shot_Dummy;
	public GameObject DropItem1;
	public GameObject DropItem2;


	//たまオブジェクトの回転用
	private Quaternion tama_rotation;
	private Quaternion tama_rotation_2;

	// Use this for initialization
	void Start () {

		StartBase ();

		//打ってくるタイミング
		Shot_Start_Time = 700;
		switch (TitleCS.rankSelect) {
		case 4:
			// After a reset, the count needs ReStart_Shot_Time minus 650 frames to reach the
			// Enemy_Shot_6 spawn again. That is 50 frames at rank 1 and 350 at rank 4.
			ReStart_Shot_Time = 1000;		//リスタート
			break;
		case 3:
			ReStart_Shot_Time = 900;		//リスタート
			break;
		case 2:
			ReStart_Shot_Time = 800;		//リスタート
			break;
		case 1:		//ノーマル
		default:
			ReStart_Shot_Time = 700;		//リスタート
			break;
		}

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
		Shot_Start_Time--;

		//600~401を3カウントごとで上下左右からランダムな位置に弾を出しつつ、360度回転ダミー弾内回転バラ撒きショット
		if (Shot_Start_Time <= 650) {
			//ダミー弾
			if (Shot_Start_Time == 650) {
				Instantiate (Enemy_Shot_6, new Vector3 (-3f, 0f, 0.0f), transform.rotation);
			}
		
			// Multiples of 3 from 600 down to 402 give 67 volleys per cycle.
			if (Shot_Start_Time <= 600 && Shot_Start_Time > 400 && Shot_Start_Time % 3 == 0) {
				//擬似的にランダム値を出す初期化
				Random.InitState (GlobalCS.StoryTime);

				//上から
				tama_rotation.eulerAngles = new Vector3 (0f, 0f, 0f);
				// Only one coordinate per edge bullet is random, such as x here between 1.5 and
				// 3.5. The other coordinate and the rotation are fixed.
				Instantiate (Enemy_Shot, new Vector3 (Random.Range(1.5f,3.5f), 7.88f, 0f), tama_rotation);

				//擬似的にランダム値を出す初期化
				Random.InitState (GlobalCS.StoryTime * 2);

				//下
				tama_rotation.eulerAngles = new Vector3 (0f, 0f, 270f);
				Instantiate (Enemy_Shot_2, new Vector3 (3.51f, Random.Range(-5.7f,-7.3f), 0f), tama_rotation);

				//擬似的にランダム値を出す初期化
				Random.InitState (GlobalCS.StoryTime * 3);

				//左
				tama_rotation.eulerAngles = new Vector3 (0f, 0f, 180f);
				Instantiate (Enemy_Shot_3, new Vector3 (Random.Range(-7.8f,-10.1f), -7.81f, 0f), tama_rotation);

				//擬似的にランダム値を出す初期化
				Random.InitState (GlobalCS.StoryTime * 4);

				//右
				tama_rotation.eulerAngles = new Vector3 (0f, 0f, 90f);
				Instantiate (Enemy_Shot_4, new Vector3 (-9.93f, Random.Range(5.5f,7.5f), 0f), tama_rotation);


				//発射方向
				tama_rotation_2.eulerAngles = new Vector3 (0, 0, (Shot_Start_Time / 3.34f) + 35.0f);
				//360度弾
				Instantiate (Enemy_Shot_5, new Vector3 (-3.0f, 0.0f, 0.0f), tama_rotation_2);

				//発射方向
				tama_rotation_2.eulerAngles = new Vector3 (0, 0, (Shot_Start_Time / 3.34f) + 125.0f);
				//360度弾
				Instantiate (Enemy_Shot_5, new Vector3 (-3.0f, 0.0f, 0.0f), tama_rotation_2);
				
				//発射方向
				tama_rotation_2.eulerAngles = new Vector3 (0, 0, (Shot_Start_Time / 3.34f) + 215.0f);
				//360度弾
				Instantiate (Enemy_Shot_5, new Vector3 (-3.0f, 0.0f, 0.0f), tama_rotation_2);
				
				//発射方向
				tama_rotation_2.eulerAngles = new Vector3 (0, 0, (Shot_Start_Time / 3.34f) + 305.0f);
				//360度弾
				Instantiate (Enemy_Shot_5, new Vector3 (-3.0f, 0.0f, 0.0f), tama_rotation_2);


				//打音
				GLSoundCS.Sound_ShotNomal = true;

			}else if(Shot_Start_Time == 210){
				// Count 210 lies outside the 600 to 401 window, so this else-if is reached exactly
				// at that count.
				Instantiate (Enemy_Shot_Dummy, new Vector3 (-3f, 0f, 0.0f), transform.rotation);

				//打音
				GLSoundCS.Sound_ShotNomal = true;
			}

			//リスタートタイミング
			if (Shot_Start_Time <= 0) {
				// Only the counter resets here. The next cycle begins again with the Enemy_Shot_6
				// spawn at 650.
				Shot_Start_Time = ReStart_Shot_Time;
			}
		}
	}
}
