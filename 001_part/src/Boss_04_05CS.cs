/*
 * Runs a boss phase that combines a two-way spiral of eight bullets with a one-off spread of four
 * bullets at fixed positions. Start sets the spiral timer to 170 and the spread timer to 20, picks
 * the spiral interval by TitleCS.rankSelect, seeds the eight angles and the life gauge, then
 * subscribes Run to GlobalCS.GlobalUpDate_Enemy. Run moves the boss unless paused. Outside pause
 * and dialogue, it counts down the entry timer, or else handles hits, Boss_Shot and the phase
 * timer. Spiral angles live in fields and keep growing across volleys.
 */
using UnityEngine;

public class Boss_04_05CS : BossBase {
	public GameObject Enemy_Shot;		// 敵ショット①
	public GameObject Enemy_Shot_2;		// 敵ショット②
	public GameObject Enemy_Shot_3;		// 敵ショット③
	public GameObject Enemy_Shot_4;		// 敵ショット④
	public GameObject Enemy_Shot_5;			// 敵ショット⑤
	public GameObject Enemy_Shot_6;			// 敵ショット⑥
	public GameObject Enemy_Shot_7;			// 敵ショット⑦
	public GameObject Enemy_Shot_8;			// 敵ショット⑧
	public GameObject DropItem1;
	public GameObject DropItem2;

	/// <summary>
	/// Float countdown for the spread and never reloaded. Stepping down from 20.0 by 1 stays exact
	/// in float, so it passes through 0.0 exactly once.
	/// </summary>
	private float Shot_Start_Time_02;		// ショット発射開始までのタイマー 
	/// <summary>
	/// Spiral angles in degrees: the first four drive clockwise arms, the _2 set counterclockwise
	/// arms. Each only grows by its fixed step per volley.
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
	/// Scratch rotation. The spread on the 20th call uses it before the spiral first assigns it on
	/// the 170th.
	/// </summary>
	private Quaternion tama_rotation;
	
	// Use this for initialization
	void Start () {
		
		StartBase();

		Shot_Start_Time_02 = 20.0f;
		// The first spiral volley comes on the 170th Boss_Shot call; later volleys follow the rank
		// interval below.
		Shot_Start_Time = 170;
		// Spiral interval is 14, 10 or 7 calls for rank 4, 3 or 2, and 5 for any other rank.
		switch (TitleCS.rankSelect) {
		case 4:
			ReStart_Shot_Time = 14;		
			break;
		case 3:
			ReStart_Shot_Time = 10;		
			break;
		case 2:
			ReStart_Shot_Time = 7;		
			break;
		default:
			ReStart_Shot_Time = 5;		
			break;
		}
		// Each direction's four arms start a quarter turn apart; their different steps then spread
		// them out.
		tama_ANG = 0;
		tama_ANG_2 = 90;
		tama_ANG_3 = 180;
		tama_ANG_4 = 270;
		tama_ANG_1_2 = 0;
		tama_ANG_2_2 = 90;
		tama_ANG_3_2 = 180;
		tama_ANG_4_2 = 270;

		enemy_Life = 12000; // 敵耐久力

		// 3600 is the same value that Boss_04_02CS writes as 60 * 60.
		LocalBossTimer = 3600;		//  国王化後に逃げるまでの秒数
		GlobalCS.BossLifeGauge = enemy_Life;

		//	Updateでの処理を、再利用可能にする為のオブジェクト（デリゲート）を作成する
		GlobalCS.GlobalUpDate_Enemy += new GlobalCS.Delegate(Run);
	}

	//	ポーズで処理を停止する為の関数
	void Run() {
		// Movement still runs during dialogue; only pause stops it.
		if (!GlobalCS.PauseFlag) {//	ポーズ中はキャラを動かさない
			Boss_MoveBase();
		}

		if ((!GlobalCS.PauseFlag) && (!GlobalCS.SpeakFlag))
		{//	ポーズ中は、ショットを発射しない
		 //	存在時間と出現位置の制御
			if (BossActStartTimer < 0) {
				GlobalCS.NoHoming = false;
				// The fresh delegate compares equal to the one subscribed in Start, because C#
				// delegate equality goes by target and method.
				OnTriggerEnter2DBase(new GlobalCS.Delegate(Run), DropItem1, DropItem2, 5, 10);
				OnTriggerStay2DBase(new GlobalCS.Delegate(Run), DropItem1, DropItem2, 5, 10);

				Boss_Shot();

				BossTimerEndBase(new GlobalCS.Delegate(Run), DropItem1, DropItem2, 5, 10);
			}
			else {
				// Entry phase: homing stays off until BossActStartTimer goes negative, which takes
				// one more call after it reaches 0.
				GlobalCS.NoHoming = true;
				BossActStartTimer--;
			}
		}
	}

	/// <summary>
	/// Advances both patterns by one tick per call: the reloading spiral on Shot_Start_Time and the
	/// single spread on Shot_Start_Time_02.
	/// </summary>
	void Boss_Shot () {

		Shot_Start_Time --;
		if (Shot_Start_Time <= 0){
			// 時計回り
			Shot_Start_Time = ReStart_Shot_Time;	// ショットの発射開始クールタイムを再初期化する
			// Clockwise arms step 10 to 13 degrees per volley. On the first volley, arm one is at
			// 10°, so the bullet spawns about 0.13 left of and 0.74 below the boss (0.75 × sin and
			// cos of 10°), rotated -10° about z.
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
			// Counterclockwise arms step 14 to 17 degrees and use the positive angle for rotation,
			// while the spawn offset keeps the clockwise formula.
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
			// One sound flag covers all eight spiral bullets.
			GLSoundCS.Sound_ShotNomal = true;
		}

		// 左から小粒ばら巻き
		Shot_Start_Time_02 --;
		// == 0 with no reload lets the spread fire once, on the 20th call, from four fixed world
		// positions.
		if (Shot_Start_Time_02 == 0){
			Instantiate(Enemy_Shot_5, new Vector3( -7, 5, 0 ), tama_rotation );        // プレハブから弾を作成
			Instantiate(Enemy_Shot_6, new Vector3( -4, 6, 0 ), tama_rotation );      // プレハブから弾を作成
			Instantiate(Enemy_Shot_7, new Vector3( -1, 6, 0 ), tama_rotation );      // プレハブから弾を作成
			Instantiate(Enemy_Shot_8, new Vector3(  2, 5, 0 ), tama_rotation );      // プレハブから弾を作成
			GLSoundCS.Sound_ShotNomal = true;
		}
	}
}
