/*
 * Runs a stationary boss phase whose cycle counts Shot_Start_Time down from 300. Between 300 and
 * 101, every third count spawns three bullet prefabs at pseudo-random points in a fixed area. At
 * 50 it drops one Enemy_Shot_4 above the player's x. Start picks the cycle length from
 * TitleCS.rankSelect and subscribes Run. Run gates hits and shooting on BossActStartTimer.
 */
using UnityEngine;

public class Boss_05_SP01CS : BossBase {

	public GameObject Enemy_Shot;
	public GameObject Enemy_Shot_2;
	public GameObject Enemy_Shot_3;
	public GameObject Enemy_Shot_4;
	public GameObject DropItem1;
	public GameObject DropItem2;


	//中ショットタイム
	private float Shot_Start_Time_02;
	private float ReStart_Shot_Time_02;

	//5way角度
	private float tama_ANG;

	private float tama_ANG_2;

	//ベクトル調節用
	private float tama_ANG_3;
	private float tama_ANG_4;

	//たまオブジェクトの回転用
	private Quaternion tama_rotation;

	//画面内のランダム値
	private float ramPos_x;
	private float ramPos_y;

	// Use this for initialization
	void Start () {

		StartBase ();

		//打ってくるタイミング
		Shot_Start_Time = 300;
		switch (TitleCS.rankSelect) {
		case 4:
			tama_ANG_3 = 10f;
			tama_ANG_4 = 8f;
			// At rank 1 the reset to 600 leaves 300 silent frames before the next scatter. At rank
			// 4 the reset to 1000 leaves 700.
			ReStart_Shot_Time = 1000;		//リスタート
			break;
		case 3:
			tama_ANG_3 = 7f;
			tama_ANG_4 = 8f;
			ReStart_Shot_Time = 900;		//リスタート
			break;
		case 2:
			tama_ANG_3 = 5f;
			tama_ANG_4 = 7f;
			ReStart_Shot_Time = 800;		//リスタート
			break;
		case 1:		//ノーマル
		default:
			tama_ANG_3 = 5f;
			tama_ANG_4 = 5f;
			ReStart_Shot_Time = 600;		//リスタート
			break;
		}

		//小ショット
		Shot_Start_Time_02 = 160f;
		ReStart_Shot_Time_02 = 60f;

		//扇角度
		tama_ANG = 10f;
		tama_ANG_2 = 10f;

		//画面内ランダム
		ramPos_x = 0f;
		ramPos_y = 0f;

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

		//3カウントに合わせて3発ずつ画面内にランダムにバラまき、その後自機を狙う1つ
		if (Shot_Start_Time <= 300) {
			// Multiples of 3 from 300 down to 102 give 67 volleys per cycle.
			if (Shot_Start_Time <= 300 && Shot_Start_Time > 100 && Shot_Start_Time % 3 == 0) {
				//擬似的にランダム値を出す初期化
				Random.InitState (GlobalCS.StoryTime);
				// Each value gets its own seed derived from GlobalCS.StoryTime. The three bullets
				// in a volley therefore differ, but the same StoryTime always reproduces the same
				// points and tilts.
				tama_rotation.eulerAngles = new Vector3 (0, 0, Random.Range (-5f, 5f));
				Random.InitState (GlobalCS.StoryTime * 2);
				// x is drawn from the span between 2.5 and -8.9, and y from 2.5 to 7.7.
				ramPos_x = Random.Range (2.5f, -8.9f);
				Random.InitState (GlobalCS.StoryTime * 3);
				ramPos_y = Random.Range (2.5f, 7.7f);
				Instantiate (Enemy_Shot, new Vector3 (ramPos_x, ramPos_y, 0.0f), tama_rotation);

				//擬似的にランダム値を出す初期化
				Random.InitState (GlobalCS.StoryTime-10);
				// The tilt range widens for each prefab: ±5, ±10, then ±15 degrees.
				tama_rotation.eulerAngles = new Vector3 (0, 0, Random.Range (-10f, 10f));
				Random.InitState (GlobalCS.StoryTime-20);
				ramPos_x = Random.Range (2.5f, -8.9f);
				Random.InitState (GlobalCS.StoryTime-30);
				ramPos_y = Random.Range (2.5f, 7.7f);
				Instantiate (Enemy_Shot_2, new Vector3 (ramPos_x, ramPos_y, 0.0f), tama_rotation);

				//擬似的にランダム値を出す初期化
				Random.InitState (GlobalCS.StoryTime+10);
				tama_rotation.eulerAngles = new Vector3 (0, 0, Random.Range (-15f, 15f));
				Random.InitState (GlobalCS.StoryTime+20);
				ramPos_x = Random.Range (2.5f, -8.9f);
				Random.InitState (GlobalCS.StoryTime+30);
				ramPos_y = Random.Range (2.5f, 7.7f);
				Instantiate (Enemy_Shot_3, new Vector3 (ramPos_x, ramPos_y, 0.0f), tama_rotation);


				//打音
				GLSoundCS.Sound_ShotNomal = true;
			
			}if(Shot_Start_Time == 50){
				// The bullet spawns at the player's x but at fixed height 7.7 and z of 1. It takes
				// the boss's own rotation.
				Instantiate (Enemy_Shot_4, new Vector3 (GlobalCS.Player_x, 7.7f, 1f), transform.rotation);
				//打音
				GLSoundCS.Sound_ShotNomal = true;
			}

			//リスタートタイミング
			if (Shot_Start_Time <= 0) {
				// These angle resets do not affect this pattern, which never reads tama_ANG or
				// tama_ANG_2.
				tama_ANG = 10f;		//リセット
				tama_ANG_2 = 10f;
				Shot_Start_Time = ReStart_Shot_Time;
			}
		}
	}
}
