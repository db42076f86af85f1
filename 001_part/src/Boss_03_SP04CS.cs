/*
 * Runs one boss phase. Start sets the boss's life, timers and fire intervals, then subscribes Run
 * to the global enemy update so that it runs on each global tick. On each tick Run moves the boss.
 * Once the pre-action countdown has dropped below zero, Run also runs the base-class hit,
 * last-effect and timer-end checks around Boss_Shot. Boss_Shot keeps two separate countdowns: one
 * fires a single bullet aimed at the player, and the other fires a volley at positions seeded from
 * the story time, with more bullets at lower rank values.
 */
using UnityEngine;
using UnityEngine.UI;

public class Boss_03_SP04CS : BossBase
{
	/// <summary>
	/// Prefab used for the scattered volley in Boss_Shot.
	/// </summary>
	public GameObject Enemy_Shot;//マシンガン弾
	/// <summary>
	/// Prefab used for the single bullet aimed at the player.
	/// </summary>
	public GameObject Enemy_Shot_02;//マシンガン弾

	/// <summary>
	/// Both drop prefabs are passed to every base-class check in Run, together with the values 5
	/// and 10.
	/// </summary>
	public GameObject DropItem1;
	public GameObject DropItem2;

	/// <summary>
	/// A float counter that drops by 1 per shooting tick and is compared to exactly 0. This works
	/// because whole numbers in this range are exact in a float.
	/// </summary>
	private float Shot_Start_Time_02;		    //玉発射までのタイマー
	private float ReStart_Shot_Time_02;		    //再度玉発射までの時間。

	private float tama_ANG;  //玉の回転角度
	/// <summary>
	/// Set only on the tick the aimed shot fires, then used as that bullet's spawn rotation.
	/// </summary>
	private Quaternion tama_rotation;      //各敵弾の方向

	// 開始処理
	void Start()
	{
		StartBase();

		// The aimed shot fires when the counter reaches exactly 80, so the first one comes 220 −
		// 80 = 140 shooting ticks after the boss starts acting.
		Shot_Start_Time = 220;     //最初に玉が撃ち始めるまでの時間。

		// Every rank gets 300, so the aimed-shot period does not depend on rank. After each reset
		// the next shot comes 300 − 80 = 220 ticks later.
		switch (TitleCS.rankSelect)
		{
			case 4:
				ReStart_Shot_Time = 300;     //玉を撃ち始めて、その次に玉を撃ち始めるまでの時間。
				break;
			case 3:
				ReStart_Shot_Time = 300;     //玉を撃ち始めて、その次に玉を撃ち始めるまでの時間。
				break;
			case 2:
				ReStart_Shot_Time = 300;     //玉を撃ち始めて、その次に玉を撃ち始めるまでの時間。
				break;
			case 1:
				ReStart_Shot_Time = 300;     //玉を撃ち始めて、その次に玉を撃ち始めるまでの時間。
				break;
			default:
				ReStart_Shot_Time = 300;     //玉を撃ち始めて、その次に玉を撃ち始めるまでの時間。
				break;
		}

		// The first volley comes after 170 shooting ticks, then one every 120 ticks.
		Shot_Start_Time_02 = 170f;     //最初に玉が撃ち始めるまでの時間。
		ReStart_Shot_Time_02 = 120f;     //玉を撃ち始めて、その次に玉を撃ち始めるまでの時間。

		tama_ANG = 0.0f;

		enemy_Life = 6000;         //敵のライフ設定

		LocalBossTimer = 5000;    //ボスのタイマー。グローバルタイマー代入

		// Gives the life gauge the same starting value as the boss's life.
		GlobalCS.BossLifeGauge = enemy_Life;

		// GlobalCSのDelegateメソッドにRun()メソッドを登録
		// GlobalCSの更新処理のタイミングでRun()メソッドが呼ばれる
		GlobalCS.GlobalUpDate_Enemy += Run;

	}

	/// <summary>
	/// Boss_MoveBase runs during speech too. The countdown, homing lock and combat checks wait
	/// until the game is neither paused nor in speech.
	/// </summary>
	private void Run()
	{
		//ポーズ中は、更新処理をしない。
		if (GlobalCS.PauseFlag == false)
		{
			//ボス行動プログラムを呼び出す
			Boss_MoveBase();
		}

		//ポーズ中、スピーク中は、処理をしない
		if (GlobalCS.PauseFlag == false && GlobalCS.SpeakFlag == false)
		{
			//ボスの行動準備が終わっていたら
			if (BossActStartTimer < 0)
			{
				// This flag is written on every tick, so it stays in step with whichever branch
				// ran last.
				GlobalCS.NoHoming = false;//ホーミングロックを許可する

				//接触と消し判定と、消した時のボールドロップ呼び出し
				OnTriggerEnter_Last2DBase(Run, DropItem1, DropItem2, 5, 10);

				//接触中プログラムを呼び出す
				OnTriggerStay_Last2DBase(Run, DropItem1, DropItem2, 5, 10);

				//最後の演出プログラムを呼び出す
				Boss_LastEffct(Run, DropItem1, DropItem2, 5, 10);

				// Boss_Shot runs only after the activation countdown, so both of its timers stay
				// frozen during pause, speech and the warm-up.
				Boss_Shot();//玉発射プログラムを呼び出す

				//ボスのタイマーが終了したか確認
				BossTimerEndBase(Run, DropItem1, DropItem2, 5, 10);
			}
			else
			{
				GlobalCS.NoHoming = true;//ホーミングロックを禁止する

				// With a positive start value the boss begins acting on the tick after this
				// counter reaches −1.
				BossActStartTimer--; //ボスの時間を進める
			}
		}
	}

	//*****************
	//   玉発射
	//*****************
	void Boss_Shot()
	{
		//------------
		//時間測定
		//------------
		Shot_Start_Time--;        //玉発射までの時間

		//常に自機を狙い弾を発射
		if (Shot_Start_Time <= 80)          //もし、玉発射までの時間が80以下だったら
		{
			// The outer check allows values up to 80, but only the exact tick of 80 fires. The
			// reset below then lifts the counter back above 80.
			if (Shot_Start_Time == 80)
			{
				// Points from the boss's position to the player's position, raised by the same
				// Shot_Coordinate_y offset that the spawn point uses.
				Vector3 tama_Target = new Vector3(GlobalCS.Player_x, (GlobalCS.Player_y + Shot_Coordinate_y), 0) - transform.position;     //自機に向いているベクトル
				tama_Target = tama_Target.normalized;        //角度を求めたいベクトルのnormalizedを求める
				tama_rotation = Quaternion.FromToRotation(Vector3.up, tama_Target);     //向きを決める

				// Turns the rotation 180 degrees about Z, so the bullet's local down axis, not its
				// up axis, faces the player.
				tama_rotation.eulerAngles += new Vector3(0, 0, 180);//回転のプラス分。

				// Spawns the bullet at the boss's position plus the vertical offset.
				Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);      //ChargeShotのプレハブを呼び出して発射する。

				GLSoundCS.Sound_ShotNomal = true;//「撃ち出し」の音を出す

				// Example: the counter goes 220 → 80, fires, becomes 300, and fires again when it
				// next reaches 80.
				Shot_Start_Time = ReStart_Shot_Time;		//玉の発射までの時間を設定
			}
		}

		//全方位画面内弾打ち
		Shot_Start_Time_02--;        //玉発射までの時間

		//玉発射までの時間がゼロだったら
		if (Shot_Start_Time_02 == 0.0f)
		{
			// Bullet count per rank: 4 → 3, 3 → 4, 2 → 6, 1 and any other value → 8.
			switch (TitleCS.rankSelect)
			{
				case 4:
					// Seeding with StoryTime + i gives each bullet its own fixed position for a
					// given story time, so the same moment always produces the same pattern. This
					// reseeds the shared UnityEngine.Random state.
					Random.InitState(GlobalCS.StoryTime);
					// Positions are absolute world coordinates, not offsets from the boss: x is in
					// 7.5..10.5 and y in −7.3..7.3. Each bullet takes the boss's current rotation.
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。

					Random.InitState(GlobalCS.StoryTime + 1);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。

					Random.InitState(GlobalCS.StoryTime + 2);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。
					break;
				case 3:
					Random.InitState(GlobalCS.StoryTime);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。

					Random.InitState(GlobalCS.StoryTime + 1);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。

					Random.InitState(GlobalCS.StoryTime + 2);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。

					Random.InitState(GlobalCS.StoryTime + 3);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。
					break;
				case 2:
					Random.InitState(GlobalCS.StoryTime);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。

					Random.InitState(GlobalCS.StoryTime + 1);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。

					Random.InitState(GlobalCS.StoryTime + 2);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。

					Random.InitState(GlobalCS.StoryTime + 3);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。

					Random.InitState(GlobalCS.StoryTime + 4);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。

					Random.InitState(GlobalCS.StoryTime + 5);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。
					break;
				case 1:
					Random.InitState(GlobalCS.StoryTime);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。

					Random.InitState(GlobalCS.StoryTime + 1);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。

					Random.InitState(GlobalCS.StoryTime + 2);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。

					Random.InitState(GlobalCS.StoryTime + 3);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。

					Random.InitState(GlobalCS.StoryTime + 4);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。

					Random.InitState(GlobalCS.StoryTime + 5);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。

					Random.InitState(GlobalCS.StoryTime + 6);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。

					Random.InitState(GlobalCS.StoryTime + 7);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。
					break;
				default:
					Random.InitState(GlobalCS.StoryTime);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。

					Random.InitState(GlobalCS.StoryTime + 1);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。

					Random.InitState(GlobalCS.StoryTime + 2);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。

					Random.InitState(GlobalCS.StoryTime + 3);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。

					Random.InitState(GlobalCS.StoryTime + 4);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。

					Random.InitState(GlobalCS.StoryTime + 5);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。

					Random.InitState(GlobalCS.StoryTime + 6);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。

					Random.InitState(GlobalCS.StoryTime + 7);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(7.5f, 10.5f), Random.Range(-7.3f, 7.3f), 0), transform.rotation);      //ChargeShotのプレハブを呼び出して発射する。
					break;
			}

			// One sound plays per volley, whatever the number of bullets.
			GLSoundCS.Sound_ShotNomal = true;//「撃ち出し」の音を出す

			// The counter is reset only inside this branch. If it ever skipped past exactly 0, it
			// would keep decreasing and no volley would fire again.
			Shot_Start_Time_02 = ReStart_Shot_Time_02;		//玉の発射までの時間を設定
		}
	}
}
