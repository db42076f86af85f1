/*
 * Drives a mid-boss whose Run method is hooked into the shared enemy tick in Start. On each
 * unpaused tick it moves with a small vertical wobble, publishes its position, checks hits and
 * fires a ring of randomly angled shots. Rank picks the shot interval. Life, the boss timer and
 * the hit radius are written into base-class fields that the base methods called from Run read.
 */
using UnityEngine;

public class BossMedium_01CS : BossMediumBaseCS {

	public GameObject Enemy_Shot;		// 弾
	public GameObject Enemy_Shot_2;
	public GameObject DropItem1;
	public GameObject DropItem2;


	// 弾を撃つ角度
	float tama_ANG;
	
	
	// 弾を発射する
	Quaternion tama_rotation;

	// boss用のMove_Timerだよ
	//ターゲット（自機）とのY軸の移動幅・スピード
	int _move_time;
	float _move_x;
	float _move_y;

	// Use this for initialization
	private new void Start () {
		StartBase ();

		// Start value for the movement counter; the descent rule in Run applies only while the
		// counter is at most 2100.
		int mymove_time = 0;

		// ランクによる弾を撃つ間隔の調整
		switch(TitleCS.rankSelect) {
		// Higher rank gives a longer countdown and fewer volleys: rank 4 fires every 12 ticks,
		// rank 1 or any other value every 3.
		case 4:
			ReStart_Shot_Time = 12;
			break;
		case 3:
			ReStart_Shot_Time = 8;
			break;
		case 2:
			ReStart_Shot_Time = 5;
			break;
		case 1:
		default:
			ReStart_Shot_Time = 3;
			break;
		}

		// BaseCS
		enemy_Life = 6000f;

		// BaseCS
		LocalBossTimer = 24*100;

		Shot_Coordinate_y = -1.7f;

		// 判定の大きさ（半径）
		enemy_r = 0.825f;

		// 弾を撃つ角度
		tama_ANG = 0;
		
		//ターゲット（自機）とのY軸の移動幅・スピード
		_move_time = mymove_time;
		_move_x = 0f/100;
		_move_y = 0f/100;

		

		// Copies the starting life into the shared gauge, so it has to stay after the enemy_Life
		// assignment.
		GlobalCS.BossLifeGauge = enemy_Life;
		
		//1/20秒ごとの処理用
		GlobalCS.GlobalUpDate_Enemy += Run;
	}

	private void Run () {
		// ポーズしていたら処理を飛ばして動きを止める
		// ==============================
		if(GlobalCS.PauseFlag == false)
		{
			int Limit_MOVETIME = 21*100;

			// 移動制限
			if(_move_time <= Limit_MOVETIME)
			{
				//真ん中あたりまでは安全に降りてくるだす
				if(transform.position.y >= 5.0f)
				{
					// Above y = 5 the base step is -0.05 per tick, below it 0; the wobble then
					// adds ±0.02, giving -0.07 or -0.03 above and -0.02 or +0.02 below.
					_move_y = -0.5f/10;
				}
				else
				{
					_move_y = 0.0f;
				}
			}
			
			// スピード調整
			_move_time = _move_time + 1;
			
			
			// 首振り運動に・・・
			if(_move_time % 4 == 0)
			{
				// Every fourth tick subtracts 0.02 and the other three add 0.02. Below y = 5 this
				// nets +0.04 over four ticks, so the boss creeps back up and hovers near y = 5.
				_move_y = _move_y - 0.2f/10;
			}
			else
			{
				_move_y = _move_y + 0.2f/10;
			}
			
			// ボス移動
			transform.Translate(_move_x , _move_y , 0);
			
			// ボスが移動限界を超えたら戻る
			GlobalCS.Rounding_Pos(gameObject);
			
			//プレイヤーに場所を伝える
			GlobalCS.Boss_x = transform.position.x;
			GlobalCS.Boss_y = transform.position.y;


			// 当たり判定:base
			OnTriggerEnter2DBase(Run, DropItem1, DropItem2, 20, 5);
			OnTriggerStay2DBase(Run, DropItem1, DropItem2, 20, 5);


			Boss_Shot();
			
			
			// ボスのパターン切り替え
			//=====================================
			BossTimerEndBase(Run, DropItem1, DropItem2, 5, 10);
			
			
		}
		// ポーズ終わり
		// =============================

	}





	// 弾を発射
	void Boss_Shot()
	{
		
		// 弾を撃つ時間調整用
		Shot_Start_Time--;
		
		// 弾発射
		if(Shot_Start_Time <= 0)
		{
			// Reloads the countdown from the rank interval; with rank 3 a volley leaves every 8
			// ticks.
			Shot_Start_Time = ReStart_Shot_Time;
			
			
			// Eight shots per volley (i from 0 to 7). Each reseeds Unity's global random generator
			// with StoryTime + i, so the eight angles in [0, 360] depend only on StoryTime, and
			// later UnityEngine.Random draws elsewhere continue from this seed.
			for (int i = 0; i <= 7; i++)
			{
				// 乱数のシード値を設定
				UnityEngine.Random.InitState(GlobalCS.StoryTime+i);
				
				//ボムのように全方位に弾撃ち
				tama_ANG = UnityEngine.Random.Range (0.0f,360.0f);
				// Assigning eulerAngles rewrites the whole rotation, so no earlier angle carries
				// over; only z is set because shots turn in the 2D plane.
				tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
				
				// 出現位置
				Instantiate(Enemy_Shot, new Vector3(transform.position.x + Shot_Coordinate_x,transform.position.y + Shot_Coordinate_y,0), tama_rotation );
			}
			
			// 弾を撃つ時の音
			GLSoundCS.Sound_ShotNomal = true;
		}
	}


}
