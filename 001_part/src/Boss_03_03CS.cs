/*
 * Runs one boss phase. Start sets fixed stats and per-rank timings, then adds Run to the shared
 * GlobalCS.GlobalUpDate_Enemy event, so Run is called whenever that event is raised. Run moves the
 * boss while unpaused. Once the entrance countdown BossActStartTimer has gone negative, it checks
 * hits, calls Boss_Shot and checks the boss timer, all through BossBase helpers. Boss_Shot runs
 * two independent countdowns: Shot_Start_Time schedules volleys of Enemy_Shot pairs and
 * Enemy_Shot_02 triples, fired 10 calls apart from 80 down to 0, and Shot_Start_Time_02 schedules
 * Enemy_Shot_03 spawns from a fixed top row. TitleCS.rankSelect is read on each call and decides
 * how many bursts a volley has.
 */
using UnityEngine;
using UnityEngine.UI;

public class Boss_03_03CS : BossBase
{

	/// <summary>
	/// Prefab for the two-shot bursts, all aimed from the snapshot taken when Shot_Start_Time
	/// reaches 80.
	/// </summary>
	public GameObject Enemy_Shot;
	/// <summary>
	/// Prefab for the three-shot bursts, which are re-aimed at the player on every burst.
	/// </summary>
	public GameObject Enemy_Shot_02;
	/// <summary>
	/// Spawned at y 8.2 with a random x, independent of the boss position.
	/// </summary>
	public GameObject Enemy_Shot_03;       // 敵のショット

	/// <summary>
	/// Both drop prefabs are only handed, together with 5 and 10, to the BossBase hit and timeout
	/// handlers in Run.
	/// </summary>
	public GameObject DropItem1;     // Inspectorで登録
	public GameObject DropItem2;     // Inspectorで登録

	/// <summary>
	/// Second countdown, for the Enemy_Shot_03 pattern. Boss_Shot decrements it twice per call, so
	/// it runs at double the speed of Shot_Start_Time.
	/// </summary>
	private float Shot_Start_Time_02;    // ショット開始時間
	/// <summary>
	/// Reload value for Shot_Start_Time_02, set per rank in Start; it is also the starting value,
	/// so the first spawn comes as late as every later one.
	/// </summary>
	private float ReStart_Shot_Time_02;  // ショット再開時間

	private float tama_ANG;       // ロケット弾き角度
	/// <summary>
	/// Working rotation, rebuilt before each burst and then stepped by +10 degrees for each further
	/// shot in that burst.
	/// </summary>
	Quaternion tama_rotation;		// ロケット弾き角度
	/// <summary>
	/// Aim snapshot taken at Shot_Start_Time 80; each Enemy_Shot pair in the volley starts from it,
	/// so the pairs keep that direction even if the player moves.
	/// </summary>
	Quaternion tama_rotation_02;		// ロケット弾き角度
	/// <summary>
	/// Only ever set whole through eulerAngles (+45 or -45 about z) before each Enemy_Shot_03
	/// spawn.
	/// </summary>
	Quaternion tama_rotation_03;		// ロケット弾き角度
	/// <summary>
	/// Unit vector from the boss to the player, with z forced to 0.
	/// </summary>
	Vector3 diff;			// 目標の位置情報

	/* 初期化処理 */
	void Start()
	{
		StartBase();//共通関数使用
		// Starts at 170 and loses 1 per Boss_Shot call, so the first burst (at 80) comes 90 calls
		// after shooting begins.
		Shot_Start_Time = 170;//通常弾開始時間

		/* 難易度選択 */
		switch (TitleCS.rankSelect)
		{
			// ReStart_Shot_Time is 120 on every rank; only the Enemy_Shot_03 timing differs, and a
			// larger value there means fewer spawns.
			case 2://難易度：おーしょっと
				ReStart_Shot_Time = 120;
				Shot_Start_Time_02 = 200;
				ReStart_Shot_Time_02 = 200;
				break;
			case 3://難易度：ねあか
				ReStart_Shot_Time = 120;
				Shot_Start_Time_02 = 220;
				ReStart_Shot_Time_02 = 220;
				break;
			case 4://難易度：べりはど
				ReStart_Shot_Time = 120;
				Shot_Start_Time_02 = 250;
				ReStart_Shot_Time_02 = 250;
				break;
			// Rank 1 and any unlisted value share the shortest timing, 170.
			case 1://難易度：ばっどが選択
			default://デフォルト
				ReStart_Shot_Time = 120;
				Shot_Start_Time_02 = 170;
				ReStart_Shot_Time_02 = 170;
				break;
		}

		tama_ANG = 0;//戻っていない角度の初期化

		//ここから敵ごとのイニシャライズ処理
		enemy_Life = 2500;//敵の体力

		//(ボスの）共通タイマーセット
		LocalBossTimer = 6000;
		// Copies the life just set, so this must stay after the enemy_Life assignment.
		GlobalCS.BossLifeGauge = enemy_Life;

		//共通処理
		GlobalCS.GlobalUpDate_Enemy += new GlobalCS.Delegate(Run);
	}

	/* 定常処理 */
	void Run()
	{
		//共通関数使用

		if (GlobalCS.PauseFlag == false)
			Boss_MoveBase();//ムーブ系共通関数使用

		//ポーズ処理とスピーク中はストップ
		if (GlobalCS.PauseFlag == false && GlobalCS.SpeakFlag == false)
		{
			// Until BossActStartTimer drops below 0 the boss neither shoots nor checks hits or its
			// timer; it only counts down with homing disabled. Movement above still runs
			// throughout.
			if (BossActStartTimer < 0)
			{
				GlobalCS.NoHoming = false;
				// Hit handling goes through the base with Run, the two drops and the numbers 5 and
				// 10, both for entering and for staying contacts.
				OnTriggerEnter2DBase(new GlobalCS.Delegate(Run), DropItem1, DropItem2, 5, 10);//共通関数使用
				OnTriggerStay2DBase(new GlobalCS.Delegate(Run), DropItem1, DropItem2, 5, 10);//共通関数使用
				// Called once per unpaused, non-speaking tick after the entrance delay, so every
				// timer in Boss_Shot counts in these ticks.
				Boss_Shot();//敵移動系
				// Runs after Boss_Shot, so a timeout in the base is checked only after this tick's
				// shots have been spawned.
				BossTimerEndBase(new GlobalCS.Delegate(Run), DropItem1, DropItem2, 5, 10);//共通関数使用
			}
			else
			{
				// Set on every waiting tick and cleared again on every active tick.
				GlobalCS.NoHoming = true;
				BossActStartTimer--;
			}

		}
	}


	/* 敵の攻撃 */
	void Boss_Shot()
	{

		Shot_Start_Time--;
		// Captured before the pair block below can reload Shot_Start_Time to 120. Without it, the
		// triple block would see 120 after the reload and skip the closing triple at 0.
		bool volleyEnd = Shot_Start_Time <= 0;

		// Bursts fall only in the last 80 calls of each countdown; from 120 down to 81 nothing is
		// fired.
		if (Shot_Start_Time <= 80)
		{
			// Runs for every rank, so the snapshot is taken at 80 even on ranks whose first pair
			// comes later.
			if (Shot_Start_Time == 80)
			{
				//自機を狙い撃ち
				diff = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y, 0) - transform.position).normalized;
				// FromToRotation turns the up axis onto diff, so before the offsets a spawned
				// shot's up axis points from the boss toward the player.
				tama_rotation = Quaternion.FromToRotation(Vector3.up, diff);
				// Quaternion is a value type, so this stores an independent copy that the later
				// offsets to tama_rotation don't change.
				tama_rotation_02 = tama_rotation;
			}

			//選択した難易度による、ショットデザイン切り替え
			if (TitleCS.rankSelect == 1)
			{
				//5回
				if (Shot_Start_Time == 80)
				{
					//角度
					tama_rotation.eulerAngles += new Vector3(0, 0, 175);//+値→左回転
																		//発動
					Instantiate(Enemy_Shot, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);

					// The pair sits at +175 and +185 degrees from the aim, 5 degrees either side
					// of the exact reverse of it.
					tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
																	   //発動
					Instantiate(Enemy_Shot, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);
					// The sound flag is raised once per burst, not once per shot.
					GLSoundCS.Sound_ShotNomal = true;
				}

				//時間差繰り返し
				if (Shot_Start_Time == 70)
				{
					//事前に用意していた角度を使用
					tama_rotation = tama_rotation_02;
					//角度
					tama_rotation.eulerAngles += new Vector3(0, 0, 175);//+値→左回転
																		//発動
					Instantiate(Enemy_Shot, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);

					// Because tama_rotation was reset to the snapshot first, this pair repeats the
					// direction of the pair at 80 exactly.
					tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
																	   //発動
					Instantiate(Enemy_Shot, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);
					GLSoundCS.Sound_ShotNomal = true;
				}

			}

			// Ranks 1 and 2 add bursts at 60, 50 and 40; rank 1 also has the ones at 80 and 70
			// above.
			if (TitleCS.rankSelect == 1 || TitleCS.rankSelect == 2 )
			{


				//時間差繰り返し
				if (Shot_Start_Time == 60)
				{
					//事前に用意していた角度を使用
					tama_rotation = tama_rotation_02;
					//角度
					tama_rotation.eulerAngles += new Vector3(0, 0, 175);//+値→左回転
																		//発動
					Instantiate(Enemy_Shot, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);

					tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
																	   //発動
					Instantiate(Enemy_Shot, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);
					GLSoundCS.Sound_ShotNomal = true;
				}

				//時間差繰り返し
				if (Shot_Start_Time == 50)
				{
					//事前に用意していた角度を使用
					tama_rotation = tama_rotation_02;
					//角度
					tama_rotation.eulerAngles += new Vector3(0, 0, 175);//+値→左回転
																		//発動
					Instantiate(Enemy_Shot, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);

					tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
																	   //発動
					Instantiate(Enemy_Shot, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);
					GLSoundCS.Sound_ShotNomal = true;
				}


				//時間差繰り返し
				if (Shot_Start_Time == 40)
				{
					//事前に用意していた角度を使用
					tama_rotation = tama_rotation_02;
					//角度
					tama_rotation.eulerAngles += new Vector3(0, 0, 175);//+値→左回転
																		//発動
					Instantiate(Enemy_Shot, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);

					tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
																	   //発動
					Instantiate(Enemy_Shot, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);
					GLSoundCS.Sound_ShotNomal = true;
				}

			}




			//時間差繰り返し
			if (Shot_Start_Time == 30)
			{
				//事前に用意していた角度を使用
				tama_rotation = tama_rotation_02;
				//角度
				tama_rotation.eulerAngles += new Vector3(0, 0, 175);//+値→左回転
																	//発動
				Instantiate(Enemy_Shot, new Vector3
					(transform.position.x,
					transform.position.y + Shot_Coordinate_y,
					0),
					tama_rotation);

				// Bursts from 30 down fire on every rank, so ranks 3, 4 and any other value get 4
				// pairs per volley (30, 20, 10, 0), against 7 for rank 2 and 9 for rank 1.
				tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
																   //発動
				Instantiate(Enemy_Shot, new Vector3
					(transform.position.x,
					transform.position.y + Shot_Coordinate_y,
					0),
					tama_rotation);
				GLSoundCS.Sound_ShotNomal = true;
			}

			//時間差繰り返し
			if (Shot_Start_Time == 20)
			{
				//事前に用意していた角度を使用
				tama_rotation = tama_rotation_02;
				//角度
				tama_rotation.eulerAngles += new Vector3(0, 0, 175);//+値→左回転
																	//発動
				Instantiate(Enemy_Shot, new Vector3
					(transform.position.x,
					transform.position.y + Shot_Coordinate_y,
					0),
					tama_rotation);

				tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
																   //発動
				Instantiate(Enemy_Shot, new Vector3
					(transform.position.x,
					transform.position.y + Shot_Coordinate_y,
					0),
					tama_rotation);
				GLSoundCS.Sound_ShotNomal = true;
			}

			//時間差繰り返し
			if (Shot_Start_Time == 10)
			{
				//事前に用意していた角度を使用
				tama_rotation = tama_rotation_02;
				//角度
				tama_rotation.eulerAngles += new Vector3(0, 0, 175);//+値→左回転
																	//発動
				Instantiate(Enemy_Shot, new Vector3
					(transform.position.x,
					transform.position.y + Shot_Coordinate_y,
					0),
					tama_rotation);

				tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
																   //発動
				Instantiate(Enemy_Shot, new Vector3
					(transform.position.x,
					transform.position.y + Shot_Coordinate_y,
					0),
					tama_rotation);
				GLSoundCS.Sound_ShotNomal = true;
			}


			//大砲
			if (Shot_Start_Time <= 0)
			{
				//事前に用意していた角度を使用
				tama_rotation = tama_rotation_02;
				//角度
				tama_rotation.eulerAngles += new Vector3(0, 0, 175);//+値→左回転
				//発動
				Instantiate(Enemy_Shot, new Vector3
				(transform.position.x,
				transform.position.y + Shot_Coordinate_y,
				0),
				tama_rotation);
				//角度
				tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
				//発動
				Instantiate(Enemy_Shot, new Vector3
				(transform.position.x,
				transform.position.y + Shot_Coordinate_y,
				0),
				tama_rotation);
				//繰り返し
				Shot_Start_Time = ReStart_Shot_Time;
				// After the reload the countdown goes 120 to 80 with no shots, so from the second
				// volley on, a volley starts every 120 calls.
				GLSoundCS.Sound_ShotNomal = true;
			}

		}





		//追加弾
		Shot_Start_Time_02--;

		// After the pair block's reload, Shot_Start_Time is 120 on the closing call, so only
		// volleyEnd gets the final triple into this block.
		if (Shot_Start_Time <= 80 || volleyEnd)
		{


			// The triples use the same burst times as the pairs on each rank, so every pair burst
			// comes with a triple on the same call.
			if (TitleCS.rankSelect == 1)
			{
				//5回
				if (Shot_Start_Time == 80)
				{
					//自機を狙い撃ち
					diff = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y, 0) - transform.position).normalized;
					// The triples aim at the player's current position on each burst, while the
					// pairs keep the direction taken at 80.
					tama_rotation = Quaternion.FromToRotation(Vector3.up, diff);
					//角度
					tama_rotation.eulerAngles += new Vector3(0, 0, 170);//+値→左回転
																		//発動
					Instantiate(Enemy_Shot_02, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);

					// The triple covers +170, +180 and +190 degrees, centred on the exact reverse
					// of the aim.
					tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
																	   //発動
					Instantiate(Enemy_Shot_02, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);

					tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
																	   //発動
					Instantiate(Enemy_Shot_02, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);
					GLSoundCS.Sound_ShotNomal = true;
				}

				//時間差繰り返し
				if (Shot_Start_Time == 70)
				{
					//自機を狙い撃ち
					diff = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y, 0) - transform.position).normalized;
					tama_rotation = Quaternion.FromToRotation(Vector3.up, diff);
					//角度
					tama_rotation.eulerAngles += new Vector3(0, 0, 170);//+値→左回転
																		//発動
					Instantiate(Enemy_Shot_02, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);

					tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
																	   //発動
					Instantiate(Enemy_Shot_02, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);

					tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
																	   //発動
					Instantiate(Enemy_Shot_02, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);
					GLSoundCS.Sound_ShotNomal = true;
				}

			}

			// Same rank gate as for the pairs, adding triples at 60, 50 and 40.
			if(TitleCS.rankSelect == 1 || TitleCS.rankSelect == 2 )
			{




				//時間差繰り返し
				if (Shot_Start_Time == 60)
				{
					//自機を狙い撃ち
					diff = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y, 0) - transform.position).normalized;
					tama_rotation = Quaternion.FromToRotation(Vector3.up, diff);
					//角度
					tama_rotation.eulerAngles += new Vector3(0, 0, 170);//+値→左回転
																		//発動
					Instantiate(Enemy_Shot_02, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);

					tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
																	   //発動
					Instantiate(Enemy_Shot_02, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);

					tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
																	   //発動
					Instantiate(Enemy_Shot_02, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);
					GLSoundCS.Sound_ShotNomal = true;
				}

				//時間差繰り返し
				if (Shot_Start_Time == 50)
				{
					//自機を狙い撃ち
					diff = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y, 0) - transform.position).normalized;
					tama_rotation = Quaternion.FromToRotation(Vector3.up, diff);
					//角度
					tama_rotation.eulerAngles += new Vector3(0, 0, 170);//+値→左回転
																		//発動
					Instantiate(Enemy_Shot_02, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);

					tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
																	   //発動
					Instantiate(Enemy_Shot_02, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);

					tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
																	   //発動
					Instantiate(Enemy_Shot_02, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);
					GLSoundCS.Sound_ShotNomal = true;
				}


				//時間差繰り返し
				if (Shot_Start_Time == 40)
				{
					//自機を狙い撃ち
					diff = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y, 0) - transform.position).normalized;
					tama_rotation = Quaternion.FromToRotation(Vector3.up, diff);
					//角度
					tama_rotation.eulerAngles += new Vector3(0, 0, 170);//+値→左回転
																		//発動
					Instantiate(Enemy_Shot_02, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);

					tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
																	   //発動
					Instantiate(Enemy_Shot_02, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);

					tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
																	   //発動
					Instantiate(Enemy_Shot_02, new Vector3
						(transform.position.x,
						transform.position.y + Shot_Coordinate_y,
						0),
						tama_rotation);
					GLSoundCS.Sound_ShotNomal = true;
				}
			}

			//時間差繰り返し
			if (Shot_Start_Time == 30)
			{
				//自機を狙い撃ち
				diff = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y, 0) - transform.position).normalized;
				tama_rotation = Quaternion.FromToRotation(Vector3.up, diff);
				//角度
				tama_rotation.eulerAngles += new Vector3(0, 0, 170);//+値→左回転
																	//発動
				Instantiate(Enemy_Shot_02, new Vector3
					(transform.position.x,
					transform.position.y + Shot_Coordinate_y,
					0),
					tama_rotation);

				tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
																   //発動
				Instantiate(Enemy_Shot_02, new Vector3
					(transform.position.x,
					transform.position.y + Shot_Coordinate_y,
					0),
					tama_rotation);

				tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
																   //発動
				Instantiate(Enemy_Shot_02, new Vector3
					(transform.position.x,
					transform.position.y + Shot_Coordinate_y,
					0),
					tama_rotation);
				GLSoundCS.Sound_ShotNomal = true;
			}

			//時間差繰り返し
			if (Shot_Start_Time == 20)
			{
				//自機を狙い撃ち
				diff = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y, 0) - transform.position).normalized;
				tama_rotation = Quaternion.FromToRotation(Vector3.up, diff);
				//角度
				tama_rotation.eulerAngles += new Vector3(0, 0, 170);//+値→左回転
																	//発動
				Instantiate(Enemy_Shot_02, new Vector3
					(transform.position.x,
					transform.position.y + Shot_Coordinate_y,
					0),
					tama_rotation);

				tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
																   //発動
				Instantiate(Enemy_Shot_02, new Vector3
					(transform.position.x,
					transform.position.y + Shot_Coordinate_y,
					0),
					tama_rotation);

				tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
																   //発動
				Instantiate(Enemy_Shot_02, new Vector3
					(transform.position.x,
					transform.position.y + Shot_Coordinate_y,
					0),
					tama_rotation);
				GLSoundCS.Sound_ShotNomal = true;
			}

			//時間差繰り返し
			if (Shot_Start_Time == 10)
			{
				//自機を狙い撃ち
				diff = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y, 0) - transform.position).normalized;
				tama_rotation = Quaternion.FromToRotation(Vector3.up, diff);
				//角度
				tama_rotation.eulerAngles += new Vector3(0, 0, 170);//+値→左回転
																	//発動
				Instantiate(Enemy_Shot_02, new Vector3
					(transform.position.x,
					transform.position.y + Shot_Coordinate_y,
					0),
					tama_rotation);

				tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
																   //発動
				Instantiate(Enemy_Shot_02, new Vector3
					(transform.position.x,
					transform.position.y + Shot_Coordinate_y,
					0),
					tama_rotation);

				tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
																   //発動
				Instantiate(Enemy_Shot_02, new Vector3
					(transform.position.x,
					transform.position.y + Shot_Coordinate_y,
					0),
					tama_rotation);
				GLSoundCS.Sound_ShotNomal = true;
			}


			//大砲
			if (Shot_Start_Time <= 0 || volleyEnd)
			{
				//自機を狙い撃ち
				diff = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y, 0) - transform.position).normalized;
				// On the closing call this runs through volleyEnd even though Shot_Start_Time
				// already reads 120.
				tama_rotation = Quaternion.FromToRotation(Vector3.up, diff);
				//角度
				tama_rotation.eulerAngles += new Vector3(0, 0, 170);//+値→左回転
				//発動
				Instantiate(Enemy_Shot_02, new Vector3
				(transform.position.x,
				transform.position.y + Shot_Coordinate_y,
				0),
				tama_rotation);
				//角度
				tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
				//発動
				Instantiate(Enemy_Shot_02, new Vector3
				(transform.position.x,
				transform.position.y + Shot_Coordinate_y,
				0),
				tama_rotation);
				//角度
				tama_rotation.eulerAngles += new Vector3(0, 0, 10);//+値→左回転
				//発動
				Instantiate(Enemy_Shot_02, new Vector3
				(transform.position.x,
				transform.position.y + Shot_Coordinate_y,
				0),
				tama_rotation);
				//繰り返し
				Shot_Start_Time = ReStart_Shot_Time;
				// The pair block has already stored ReStart_Shot_Time, so the value is the same
				// whichever reload runs last.
				GLSoundCS.Sound_ShotNomal = true;
			}

		}



		//弾3（最終弾）

		Shot_Start_Time_02--;

		// After two decrements per call, rank 1 (170) reaches 4 after 83 calls: 170 - 2×83 = 4 ≤
		// 5. Rank 2 (200) needs 98 calls, rank 3 (220) 108 and rank 4 (250) 123.
		if (Shot_Start_Time_02 <= 5)
		{
			//難易度に応じて切替
			switch (TitleCS.rankSelect)
			{
				// Rank 1 spawns six shots, seeded with StoryTime plus 0 to 5.
				case 1://難易度が最強の場合に使用
					// The tilt alternates between +45 and -45 degrees on each spawn, starting at
					// +45.
					tama_rotation_03.eulerAngles = new Vector3(0, 0, 45);//->回転
					// Reseeding Unity's shared generator right before each Range call makes each x
					// a fixed function of StoryTime and the offset; the same StoryTime always
					// yields the same positions. Any later use of UnityEngine.Random continues
					// from this seed.
					Random.InitState(GlobalCS.StoryTime + 0);

					// x falls between -7.1 and 0.9, y is fixed at 8.2 and z at 0, whatever the
					// boss position.
					Instantiate(Enemy_Shot_03, new Vector3
						(Random.Range(0.9f, -7.1f),
						8.2f,
						0),
						tama_rotation_03);
					tama_rotation_03.eulerAngles = new Vector3(0, 0, -45);//->回転
					Random.InitState(GlobalCS.StoryTime + 1);

					Instantiate(Enemy_Shot_03, new Vector3
						(Random.Range(0.9f, -7.1f),
						8.2f,
						0),
						tama_rotation_03);

					tama_rotation_03.eulerAngles = new Vector3(0, 0, 45);//->回転
					Random.InitState(GlobalCS.StoryTime + 2);

					Instantiate(Enemy_Shot_03, new Vector3
						(Random.Range(0.9f, -7.1f),
						8.2f,
						0),
						tama_rotation_03);
					tama_rotation_03.eulerAngles = new Vector3(0, 0, -45);//->回転
					Random.InitState(GlobalCS.StoryTime + 3);

					Instantiate(Enemy_Shot_03, new Vector3
						(Random.Range(0.9f, -7.1f),
						8.2f,
						0),
						tama_rotation_03);

					tama_rotation_03.eulerAngles = new Vector3(0, 0, 45);//->回転
					Random.InitState(GlobalCS.StoryTime + 4);

					Instantiate(Enemy_Shot_03, new Vector3
						(Random.Range(0.9f, -7.1f),
						8.2f,
						0),
						tama_rotation_03);
					tama_rotation_03.eulerAngles = new Vector3(0, 0, -45);//->回転
					Random.InitState(GlobalCS.StoryTime + 5);

					Instantiate(Enemy_Shot_03, new Vector3
						(Random.Range(0.9f, -7.1f),
						8.2f,
						0),
						tama_rotation_03);

					// Reloads inside each case, so the next spawn is again ReStart_Shot_Time_02 /
					// 2 calls away, rounded up past the threshold of 5.
					Shot_Start_Time_02 = ReStart_Shot_Time_02;
					break;
				// Rank 2 spawns four shots with seed offsets 2, 4, 6 and 8.
				case 2://難易度が上級者の場合に使用
					tama_rotation_03.eulerAngles = new Vector3(0, 0, 45);//->回転

					Random.InitState(GlobalCS.StoryTime + 2);

					Instantiate(Enemy_Shot_03, new Vector3
						(Random.Range(0.9f, -7.1f),
						8.2f,
						0),
						tama_rotation_03);
					tama_rotation_03.eulerAngles = new Vector3(0, 0, -45);//->回転

					Random.InitState(GlobalCS.StoryTime + 4);

					Instantiate(Enemy_Shot_03, new Vector3
						(Random.Range(0.9f, -7.1f),
						8.2f,
						0),
						tama_rotation_03);

					tama_rotation_03.eulerAngles = new Vector3(0, 0, 45);//->回転

					Random.InitState(GlobalCS.StoryTime + 6);

					Instantiate(Enemy_Shot_03, new Vector3
						(Random.Range(0.9f, -7.1f),
						8.2f,
						0),
						tama_rotation_03);
					tama_rotation_03.eulerAngles = new Vector3(0, 0, -45);//->回転

					Random.InitState(GlobalCS.StoryTime + 8);

					Instantiate(Enemy_Shot_03, new Vector3
						(Random.Range(0.9f, -7.1f),
						8.2f,
						0),
						tama_rotation_03);

					Shot_Start_Time_02 = ReStart_Shot_Time_02;
					break;
				// Rank 3 spawns three shots with offsets 0, 3 and 6, tilted +45, -45 and +45.
				case 3://難易度が中級者の場合に使用
					tama_rotation_03.eulerAngles = new Vector3(0, 0, 45);//->回転
					Random.InitState(GlobalCS.StoryTime + 0);

					Instantiate(Enemy_Shot_03, new Vector3
						(Random.Range(0.9f, -7.1f),
						8.2f,
						0),
						tama_rotation_03);
					tama_rotation_03.eulerAngles = new Vector3(0, 0, -45);//->回転
					Random.InitState(GlobalCS.StoryTime + 3);

					Instantiate(Enemy_Shot_03, new Vector3
						(Random.Range(0.9f, -7.1f),
						8.2f,
						0),
						tama_rotation_03);

					tama_rotation_03.eulerAngles = new Vector3(0, 0, 45);//->回転
					Random.InitState(GlobalCS.StoryTime + 6);

					Instantiate(Enemy_Shot_03, new Vector3
						(Random.Range(0.9f, -7.1f),
						8.2f,
						0),
						tama_rotation_03);

					Shot_Start_Time_02 = ReStart_Shot_Time_02;
					break;
				// Rank 4 and any unlisted value land here: six shots with offsets stepping by 4
				// from 0 to 20.
				default://どれも当てはまらない場合に使用
					tama_rotation_03.eulerAngles = new Vector3(0, 0, 45);//->回転
					Random.InitState(GlobalCS.StoryTime + 0);

					Instantiate(Enemy_Shot_03, new Vector3
						(Random.Range(0.9f, -7.1f),
						8.2f,
						0),
						tama_rotation_03);
					tama_rotation_03.eulerAngles = new Vector3(0, 0, -45);//->回転
					Random.InitState(GlobalCS.StoryTime + 4);

					Instantiate(Enemy_Shot_03, new Vector3
						(Random.Range(0.9f, -7.1f),
						8.2f,
						0),
						tama_rotation_03);

					tama_rotation_03.eulerAngles = new Vector3(0, 0, 45);//->回転
					Random.InitState(GlobalCS.StoryTime + 8);

					Instantiate(Enemy_Shot_03, new Vector3
						(Random.Range(0.9f, -7.1f),
						8.2f,
						0),
						tama_rotation_03);
					tama_rotation_03.eulerAngles = new Vector3(0, 0, -45);//->回転
					Random.InitState(GlobalCS.StoryTime + 12);

					Instantiate(Enemy_Shot_03, new Vector3
						(Random.Range(0.9f, -7.1f),
						8.2f,
						0),
						tama_rotation_03);

					tama_rotation_03.eulerAngles = new Vector3(0, 0, 45);//->回転
					Random.InitState(GlobalCS.StoryTime + 16);

					Instantiate(Enemy_Shot_03, new Vector3
						(Random.Range(0.9f, -7.1f),
						8.2f,
						0),
						tama_rotation_03);
					tama_rotation_03.eulerAngles = new Vector3(0, 0, -45);//->回転
					Random.InitState(GlobalCS.StoryTime + 20);

					Instantiate(Enemy_Shot_03, new Vector3
						(Random.Range(0.9f, -7.1f),
						8.2f,
						0),
						tama_rotation_03);

					Shot_Start_Time_02 = ReStart_Shot_Time_02;
					break;
			}
			// Set once per spawn wave, after the switch, for every rank.
			GLSoundCS.Sound_ShotNomal = true;

		}
	}
}
