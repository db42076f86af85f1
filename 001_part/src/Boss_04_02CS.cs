/*
 * Runs one boss phase that fires two independent bullet patterns once its entry countdown ends.
 * Start sets both shot timers to 170, picks their reload intervals from TitleCS.rankSelect, seeds
 * eight spiral angles and the life gauge, then subscribes Run to GlobalCS.GlobalUpDate_Enemy. Each
 * Run call moves the boss unless paused. While neither paused nor in dialogue, Run either counts
 * BossActStartTimer down or, once that is negative, hands hits and the phase timer to BossBase and
 * calls Boss_Shot. All pattern state lives in fields, so the spiral angles carry over from one
 * volley to the next.
 */
using UnityEngine;

public class Boss_04_02CS : BossBase {
	public GameObject Enemy_Shot;		// 敵ショット①
	public GameObject Enemy_Shot_2;		// 敵ショット②
	public GameObject Enemy_Shot_3;		// 敵ショット③
	public GameObject Enemy_Shot_4;		// 敵ショット④
	public GameObject Enemy_Shot_5;		// 敵ショット⑤
	public GameObject DropItem1;
	public GameObject DropItem2;

	/// <summary>
	/// Float countdown for the aimed fan, decremented once per Boss_Shot call; the fan fires when
	/// it reaches zero or below.
	/// </summary>
	private float Shot_Start_Time_02;		// ショット発射開始までのタイマー 
	/// <summary>
	/// Set by rank in Start to 50, 45, 40 or 35 calls between fans.
	/// </summary>
	private float ReStart_Shot_Time_02;		// カウントダウン値再初期化値を格納する変数 
	/// <summary>
	/// Spiral angles in degrees: the first four turn their bullets clockwise, the _2 set
	/// counterclockwise. Each value only grows, by a fixed step per volley; Mathf.Sin, Mathf.Cos
	/// and eulerAngles all accept values past 360.
	/// </summary>
	private float tama_ANG;
	private float tama_ANG_2;
	private float tama_ANG_3;
	private float tama_ANG_4;
	private float tama_ANG_1_2;
	private float tama_ANG_2_2;
	private float tama_ANG_3_2;
	private float tama_ANG_4_2;

	/// <summary>
	/// Scratch rotation shared by both patterns; each spawn step writes it before calling
	/// Instantiate.
	/// </summary>
	private Quaternion tama_rotation;

	// Use this for initialization
	void Start () {
		
		StartBase();

		// Both timers start at 170, so the first spiral volley and the first fan come on the 170th
		// Boss_Shot call; after that each timer reloads from its rank value.
		Shot_Start_Time = 170;
		Shot_Start_Time_02 = 170.0f;
		// rankSelect 4, 3 and 2 give spiral intervals of 14, 10 and 7 calls; any other value falls
		// to 5 for the spiral and 35 for the fan.
		switch (TitleCS.rankSelect) {
		case 4:
			ReStart_Shot_Time = 14;		
			ReStart_Shot_Time_02 = 50.0f;
			break;
		case 3:
			ReStart_Shot_Time = 10;		
			ReStart_Shot_Time_02 = 45.0f;
			break;
		case 2:
			ReStart_Shot_Time = 7;		
			ReStart_Shot_Time_02 = 40.0f;
			break;
		default:
			ReStart_Shot_Time = 5;		
			ReStart_Shot_Time_02 = 35.0f;
			break;
		}
		// Each direction's four arms start a quarter turn apart, but their different steps make
		// them drift out of that spacing.
		tama_ANG = 0;
		tama_ANG_2 = 90;
		tama_ANG_3 = 180;
		tama_ANG_4 = 270;
		tama_ANG_1_2 = 0;
		tama_ANG_2_2 = 90;
		tama_ANG_3_2 = 180;
		tama_ANG_4_2 = 270;

		enemy_Life = 12000; // 敵耐久力

		LocalBossTimer = 60 * 60;		//  国王化後に逃げるまでの秒数
		GlobalCS.BossLifeGauge = enemy_Life;

		//	Updateでの処理を、再利用可能にする為のオブジェクト（デリゲート）を作成する
		GlobalCS.GlobalUpDate_Enemy += new GlobalCS.Delegate(Run);
	}

	//	ポーズで処理を停止する為の関数
	void Run() {
		// Movement still runs during dialogue (SpeakFlag); only pause stops it.
		if (!GlobalCS.PauseFlag) {//	ポーズ中はキャラを動かさない
			Boss_MoveBase();
		}

		if ((!GlobalCS.PauseFlag) && (!GlobalCS.SpeakFlag))
		{//	ポーズ中は、ショットを発射しない
		 //	存在時間と出現位置の制御
			if (BossActStartTimer < 0) {
				GlobalCS.NoHoming = false;
				// Each base call gets a fresh delegate for Run; C# delegates with the same target
				// and method compare equal, so it matches the one subscribed in Start.
				OnTriggerEnter2DBase(new GlobalCS.Delegate(Run), DropItem1, DropItem2, 5, 10);
				OnTriggerStay2DBase(new GlobalCS.Delegate(Run), DropItem1, DropItem2, 5, 10);

				Boss_Shot();

				BossTimerEndBase(new GlobalCS.Delegate(Run), DropItem1, DropItem2, 5, 10);
			}
			else {
				// Entry phase: homing stays disabled and the countdown runs until
				// BossActStartTimer goes negative, which takes one more call after it reaches 0.
				GlobalCS.NoHoming = true;
				BossActStartTimer--;
			}
		}
	}

	/// <summary>
	/// Advances both patterns by one tick per call: a two-way spiral of eight bullets on
	/// Shot_Start_Time, and a five-bullet fan aimed at the player on Shot_Start_Time_02.
	/// </summary>
	void Boss_Shot () {

		Shot_Start_Time --;
		if (Shot_Start_Time <= 0){
			// 時計回り
			Shot_Start_Time = ReStart_Shot_Time;	// ショットの発射開始クールタイムを再初期化する
			// Clockwise arms step 10, 11, 12 and 13 degrees per volley. On the first volley, arm
			// one sits at 10°: sin 10° ≈ 0.174 and cos 10° ≈ 0.985, so the bullet spawns about
			// 0.13 left of and 0.74 below the boss, with z rotation -10°.
			tama_ANG += 10;
			tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);						// 角度を弾の向きにコピー 
			Shot_Coordinate_x = transform.position.x - 0.75f * Mathf.Sin (tama_ANG * (float)Mathf.PI / 180);	// 向きから前方距離当分ずらして生成 
			Shot_Coordinate_y = transform.position.y - 0.75f * Mathf.Cos (tama_ANG * (float)Mathf.PI / 180);
			Instantiate(Enemy_Shot, new Vector3( Shot_Coordinate_x, Shot_Coordinate_y, 0 ), tama_rotation );         // プレハブから弾を作成
			tama_ANG_2 += 11;
			tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG_2);						// 角度を弾の向きにコピー 
			Shot_Coordinate_x = transform.position.x - 0.75f * Mathf.Sin (tama_ANG_2 * (float)Mathf.PI / 180);	// 向きから前方距離当分ずらして生成 
			Shot_Coordinate_y = transform.position.y - 0.75f * Mathf.Cos (tama_ANG_2 * (float)Mathf.PI / 180);
			Instantiate(Enemy_Shot_2, new Vector3( Shot_Coordinate_x, Shot_Coordinate_y, 0 ), tama_rotation );         // プレハブから弾を作成
			tama_ANG_3 += 12;
			tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG_3);						// 角度を弾の向きにコピー 
			Shot_Coordinate_x = transform.position.x - 0.75f * Mathf.Sin (tama_ANG_3 * (float)Mathf.PI / 180);	// 向きから前方距離当分ずらして生成 
			Shot_Coordinate_y = transform.position.y - 0.75f * Mathf.Cos (tama_ANG_3 * (float)Mathf.PI / 180);
			Instantiate(Enemy_Shot_3, new Vector3( Shot_Coordinate_x, Shot_Coordinate_y, 0 ), tama_rotation );         // プレハブから弾を作成
			tama_ANG_4 += 13;
			tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG_4);						// 角度を弾の向きにコピー 
			Shot_Coordinate_x = transform.position.x - 0.75f * Mathf.Sin (tama_ANG_4 * (float)Mathf.PI / 180);	// 向きから前方距離当分ずらして生成 
			Shot_Coordinate_y = transform.position.y - 0.75f * Mathf.Cos (tama_ANG_4 * (float)Mathf.PI / 180);
			Instantiate(Enemy_Shot_4, new Vector3( Shot_Coordinate_x, Shot_Coordinate_y, 0 ), tama_rotation );         // プレハブから弾を作成

			// 反時計回り
			tama_ANG_1_2 += 14;
			// Counterclockwise arms step 14 to 17 degrees and use the positive angle for rotation.
			// The spawn offset keeps the same formula as the clockwise arms.
			tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG_1_2);						// 角度を弾の向きにコピー 
			Shot_Coordinate_x = transform.position.x - 0.75f * Mathf.Sin (tama_ANG_1_2 * (float)Mathf.PI / 180);	// 向きから前方距離当分ずらして生成 
			Shot_Coordinate_y = transform.position.y - 0.75f * Mathf.Cos (tama_ANG_1_2 * (float)Mathf.PI / 180);
			Instantiate(Enemy_Shot, new Vector3( Shot_Coordinate_x, Shot_Coordinate_y, 0 ), tama_rotation );         // プレハブから弾を作成
			tama_ANG_2_2 += 15;
			tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG_2_2);						// 角度を弾の向きにコピー 
			Shot_Coordinate_x = transform.position.x - 0.75f * Mathf.Sin (tama_ANG_2_2 * (float)Mathf.PI / 180);	// 向きから前方距離当分ずらして生成 
			Shot_Coordinate_y = transform.position.y - 0.75f * Mathf.Cos (tama_ANG_2_2 * (float)Mathf.PI / 180);
			Instantiate(Enemy_Shot_2, new Vector3( Shot_Coordinate_x, Shot_Coordinate_y, 0 ), tama_rotation );         // プレハブから弾を作成
			tama_ANG_3_2 += 16;
			tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG_3_2);						// 角度を弾の向きにコピー 
			Shot_Coordinate_x = transform.position.x - 0.75f * Mathf.Sin (tama_ANG_3_2 * (float)Mathf.PI / 180);	// 向きから前方距離当分ずらして生成 
			Shot_Coordinate_y = transform.position.y - 0.75f * Mathf.Cos (tama_ANG_3_2 * (float)Mathf.PI / 180);
			Instantiate(Enemy_Shot_3, new Vector3( Shot_Coordinate_x, Shot_Coordinate_y, 0 ), tama_rotation );         // プレハブから弾を作成
			tama_ANG_4_2 += 17;
			tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG_4_2);						// 角度を弾の向きにコピー 
			Shot_Coordinate_x = transform.position.x - 0.75f * Mathf.Sin (tama_ANG_4_2 * (float)Mathf.PI / 180);	// 向きから前方距離当分ずらして生成 
			Shot_Coordinate_y = transform.position.y - 0.75f * Mathf.Cos (tama_ANG_4_2 * (float)Mathf.PI / 180);
			Instantiate(Enemy_Shot_4, new Vector3( Shot_Coordinate_x, Shot_Coordinate_y, 0 ), tama_rotation );         // プレハブから弾を作成
			// A single sound flag covers all eight bullets of the volley.
			GLSoundCS.Sound_ShotNomal = true;
		}

		// 先パートの青弾ばら撒き
		Shot_Start_Time_02 --;
		if (Shot_Start_Time_02 <= 0.0f){
			Shot_Start_Time_02 = ReStart_Shot_Time_02;	// ショットの発射開始クールタイムを再初期化する

			// 扇状ばら撒き
			Vector3 Diff7 = new Vector3(GlobalCS.Player_x, GlobalCS.Player_y+0.5f, 0) - transform.position;	// プレイヤーとの差分を変数にいれる
			// The aim point is 0.5 above the player; normalizing keeps only the direction.
			Diff7 = Diff7.normalized;						// 正規化して、範囲を0-1にして移動速度と割る
			// FromToRotation builds the rotation that turns local up onto the aim direction.
			tama_rotation = Quaternion.FromToRotation(Vector3.up, Diff7);		// 差分から角度を計算
			// Adding 160° and then four steps of 10° gives rotations 160, 170, 180, 190 and 200°
			// past the aim. At 180° the bullet's local down axis points at the player, so the fan
			// spreads ±20° around that middle bullet.
			tama_rotation.eulerAngles += new Vector3(0, 0, 160);						// 角度を弾の向きにコピー 
			// All five spawn at the same point, 0.5 below the boss; only their rotation differs.
			Instantiate(Enemy_Shot_5, new Vector3( transform.position.x, transform.position.y-0.5f, 0 ), tama_rotation );  // プレハブから弾を作成
			tama_rotation.eulerAngles += new Vector3(0, 0, 10);						// 角度を弾の向きにコピー 
			Instantiate(Enemy_Shot_5, new Vector3( transform.position.x, transform.position.y-0.5f, 0 ), tama_rotation );  // プレハブから弾を作成
			tama_rotation.eulerAngles += new Vector3(0, 0, 10);						// 角度を弾の向きにコピー 
			Instantiate(Enemy_Shot_5, new Vector3( transform.position.x, transform.position.y-0.5f, 0 ), tama_rotation );  // プレハブから弾を作成
			tama_rotation.eulerAngles += new Vector3(0, 0, 10);						// 角度を弾の向きにコピー 
			Instantiate(Enemy_Shot_5, new Vector3( transform.position.x, transform.position.y-0.5f, 0 ), tama_rotation );  // プレハブから弾を作成
			tama_rotation.eulerAngles += new Vector3(0, 0, 10);						// 角度を弾の向きにコピー 
			Instantiate(Enemy_Shot_5, new Vector3( transform.position.x, transform.position.y-0.5f, 0 ), tama_rotation );  // プレハブから弾を作成
			GLSoundCS.Sound_ShotNomal = true;
		}
	}
}
