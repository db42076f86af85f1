/*
 * Runs a boss phase with a one-off spread of four bullets from fixed positions and a repeating
 * half-ring burst aimed at the player. Start sets Shot_Start_Time to 20 and Shot_Start_Time_02 to
 * 170, picks the burst interval from TitleCS.rankSelect and subscribes Run to
 * GlobalCS.GlobalUpDate_Enemy. Run moves the boss unless paused. Outside pause and dialogue, it
 * counts down the entry timer, or else runs hit checks, Boss_Shot and the phase timer.
 */
using UnityEngine;

public class Boss_04_03CS : BossBase {

	public GameObject Enemy_Shot;			// 敵ショット①
	public GameObject Enemy_Shot_2;			// 敵ショット②
	public GameObject Enemy_Shot_3;			// 敵ショット③
	public GameObject Enemy_Shot_4;			// 敵ショット④
	public GameObject Enemy_Shot_5;			// 敵ショット⑤
	public GameObject Enemy_Shot_6;			// 敵ショット⑥
	public GameObject DropItem1;
	public GameObject DropItem2;
	/// <summary>
	/// Countdown for the burst; it is reloaded after each burst fires.
	/// </summary>
	private int Shot_Start_Time_02;			// ショット発射開始までのタイマー 
	private int ReStart_Shot_Time_02;		// カウントダウン値再初期化値を格納する変数 
	private Quaternion tama_rotation;
	
	// Use this for initialization
	void Start () {
		
		StartBase();

		Shot_Start_Time = 20;
		Shot_Start_Time_02 = 170;
		// Burst interval is 55, 35 or 30 calls for rank 4, 3 or 2, and 25 for any other rank.
		switch (TitleCS.rankSelect) {
		case 4:
			ReStart_Shot_Time_02 = 55;		
			break;
		case 3:
			ReStart_Shot_Time_02 = 35;		
			break;
		case 2:
			ReStart_Shot_Time_02 = 30;		
			break;
		default:
			ReStart_Shot_Time_02 = 25;		
			break;
		}
		ReStart_Shot_Time = 28;		

		enemy_Life = 14000; // 敵耐久力

		LocalBossTimer = 3800;		//  国王化後に逃げるまでの秒数
		GlobalCS.BossLifeGauge = enemy_Life;

		//	Updateでの処理を、再利用可能にする為のオブジェクト（デリゲート）を作成する
		GlobalCS.GlobalUpDate_Enemy += new GlobalCS.Delegate(Run);
	}

	//	ポーズで処理を停止する為の関数
	void Run() {
		if (!GlobalCS.PauseFlag) {//	ポーズ中はキャラを動かさない
			Boss_MoveBase();
		}

		if ((!GlobalCS.PauseFlag) && (!GlobalCS.SpeakFlag))
		{//	ポーズ中は、ショットを発射しない
		 //	存在時間と出現位置の制御
			if (BossActStartTimer < 0) {
				GlobalCS.NoHoming = false;
				OnTriggerEnter2DBase(new GlobalCS.Delegate(Run), DropItem1, DropItem2, 5, 10);
				OnTriggerStay2DBase(new GlobalCS.Delegate(Run), DropItem1, DropItem2, 5, 10);

				Boss_Shot();

				BossTimerEndBase(new GlobalCS.Delegate(Run), DropItem1, DropItem2, 5, 10);
			}
			else {
				GlobalCS.NoHoming = true;
				BossActStartTimer--;
			}
		}
	}

	void Boss_Shot () {

		Shot_Start_Time --;
		// Uses == 0 with no reload, so this spread fires once, on the 20th call, and the counter
		// then keeps going below zero. The burst timer starts at 170, so tama_rotation has not yet
		// been assigned when this spread fires.
		if (Shot_Start_Time == 0){
			// 左から小粒ばら巻き
			Instantiate(Enemy_Shot, new Vector3( -7, 5, 0 ), tama_rotation );        // プレハブから弾を作成
			Instantiate(Enemy_Shot_2, new Vector3( -4, 6, 0 ), tama_rotation );      // プレハブから弾を作成
			Instantiate(Enemy_Shot_3, new Vector3( -1, 6, 0 ), tama_rotation );      // プレハブから弾を作成
			Instantiate(Enemy_Shot_4, new Vector3(  2, 5, 0 ), tama_rotation );      // プレハブから弾を作成
			GLSoundCS.Sound_ShotNomal = true;
		}

		// 後パート竜巻
		Shot_Start_Time_02 --;
		if (Shot_Start_Time_02 <= 0) {
			// プレイヤーの位置取得して、そこに玉を撃つ
			Vector3 Diff11 = new Vector3(GlobalCS.Player_x, GlobalCS.Player_y+Shot_Coordinate_y, 0) - transform.position;	// プレイヤーとの差分を変数にいれる
			// Shot_Coordinate_y is not set in this class, so the vertical shift of both aim point
			// and spawn point is whatever BossBase holds.
			Diff11 = Diff11.normalized;						// 正規化して、範囲を0-1にして移動速度と割る
			tama_rotation = Quaternion.FromToRotation(Vector3.up, Diff11);		// 差分から角度を計算
			// The first bullet sits 90° past the aim, then ten loop passes add 9° twice each. That
			// makes 21 bullets from 90° to 270°: a half circle centred on 180°, where the local
			// down axis faces the player.
			tama_rotation.eulerAngles += new Vector3(0, 0, 90);						// 角度を弾の向きにコピー 
			Instantiate(Enemy_Shot_5, new Vector3( transform.position.x, transform.position.y+Shot_Coordinate_y, 0 ), tama_rotation );  // プレハブから弾を作成
			// Within each pass, Enemy_Shot_6 takes the odd steps and Enemy_Shot_5 the even ones,
			// so the two prefabs alternate around the arc.
			for (int i = 1; i <= 10; i++){
				tama_rotation.eulerAngles += new Vector3(0, 0, 9);						// 角度を弾の向きにコピー 
				Instantiate(Enemy_Shot_6, new Vector3( transform.position.x, transform.position.y+Shot_Coordinate_y, 0 ), tama_rotation );  // プレハブから弾を作成
				tama_rotation.eulerAngles += new Vector3(0, 0, 9);						// 角度を弾の向きにコピー 
				Instantiate(Enemy_Shot_5, new Vector3( transform.position.x, transform.position.y+Shot_Coordinate_y, 0 ), tama_rotation );  // プレハブから弾を作成
			}
			GLSoundCS.Sound_ShotNomal = true;

			Shot_Start_Time_02 = ReStart_Shot_Time_02;	// ショットの発射開始クールタイムを再初期化する
		}
	}
}
