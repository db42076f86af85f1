/*
 * Moves an enemy along a circular path and fires two separate patterns aimed relative to the point
 * (-3,0,0). Start sets a 0.1 hit radius, 1200 life, a 50-frame wait before either pattern first
 * fires and rank-based refire intervals, then subscribes Run to GlobalCS.GlobalUpDate_Enemy. Each
 * unpaused Run steps along the path, fires only outside conversation and runs the base hit checks.
 * Once GlobalCS.BossAttackNumber is no longer 3 it spawns its delete effect, unsubscribes and
 * destroys itself. The heading starts at 270 degrees, so the first step goes straight up.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// ブラックスターライトリッター
/// SP4-4：ショット位置移動
/// </summary>
public class BSShotSP_4_4_4CS : EnemyBaseCS
{
	[Header("表示物（インスペクター）：敵ショットのエフェクト")]
	public GameObject Enemy_Shot_Effect;
	[Header("表示物（インスペクター）：敵ショットのエフェクト2")]
	public GameObject Enemy_Shot_Effect_2;
	[Header("表示物（インスペクター）：アイテムドロップ命令用")]
	public GameObject DropItem;

	[Space(1)]
	[Header("表示物（インスペクター）：エネミー消滅エフェクト")]
	public GameObject Enemy_Delete_Effect_local;

	Quaternion tama_rotation;//球の向き

	/// <summary>
	/// Heading in degrees that sets the direction of each frame's step.
	/// </summary>
	float move_x_2;//x移動計算用

	//発射時間カウンタ
	int Shot_Start_Time_02;
	int ReStart_Shot_Time_02;


	/// <summary>
	/// 初期化
	/// </summary>
	void Start()
	{
		StartBase();

		//x移動(自力運動用)
		//90,180,270度
		move_x_2 = 270;

		//当たり判定半径
		enemy_r = 0.1f;

		//発射までの初期時の時間待ち
		Shot_Start_Time = 50;

		Shot_Start_Time_02 = 50;

		// Higher rank values give longer intervals: rank 4 refires every 15 and 50 frames, the
		// default case every 5 and 25.
		switch (TitleCS.rankSelect)
		{
			case 4://最難関

				//発射時間差
				ReStart_Shot_Time = 15;
				ReStart_Shot_Time_02 = 50;

				break;
			case 3://難しい

				//発射時間差
				ReStart_Shot_Time = 10;
				ReStart_Shot_Time_02 = 40;
				break;
			case 2://普通

				//発射時間差
				ReStart_Shot_Time = 8;
				ReStart_Shot_Time_02 = 30;
				break;
			default://簡単

				//発射時間差
				ReStart_Shot_Time = 5;
				ReStart_Shot_Time_02 = 25;

				break;
		}

		//エネミーのライフポイント
		enemy_Life = 1200;

		GlobalCS.GlobalUpDate_Enemy += Run;
	}


	/// <summary>
	/// 実行処理
	/// </summary>
	void Run()
	{

		//一時停止リターン
		if (GlobalCS.PauseFlag == true)
			return;

		// The step length stays 0.06 while its direction turns 0.7 degrees per frame, giving a
		// clockwise circle of radius about 0.06 / (0.7 × π / 180) ≈ 4.9 that closes after about
		// 514 frames.
		move_x = 0.06f * Mathf.Cos(move_x_2 * Mathf.PI / 180);
		move_y = -(0.06f * Mathf.Sin(move_x_2 * Mathf.PI / 180));

		move_x_2 = move_x_2 + 0.7f;

		moveTime++;
		transform.Translate(move_x, move_y, 0f);
		GlobalCS.Rounding_Pos(gameObject);



		//会話中はショット発射を一時止める
		if (GlobalCS.SpeakFlag == false)
		{
			//ショット発射待ち時間
			Shot_Start_Time--;
			//発射時間関連
			if (Shot_Start_Time <= 0)
			{

				//発射時間差フレーム
				Shot_Start_Time = ReStart_Shot_Time;


				// Direction from this enemy toward (-3,0,0); the rotation below maps the up axis
				// onto it.
				Vector3 diff = (new Vector3(-3, 0, 0) - transform.position);
				Vector3 direction = diff.normalized;


				tama_rotation = Quaternion.FromToRotation(Vector3.up, direction);
				// Offsets add onto the same rotation, so the four shots sit 10, 30, 60 and 100
				// degrees counterclockwise from that aim.
				tama_rotation.eulerAngles += new Vector3(0, 0, 10);
				Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y, 0), tama_rotation);//球を複製

				tama_rotation.eulerAngles += new Vector3(0, 0, 20);
				Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y, 0), tama_rotation);//球を複製

				tama_rotation.eulerAngles += new Vector3(0, 0, 30);
				Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y, 0), tama_rotation);//球を複製

				tama_rotation.eulerAngles += new Vector3(0, 0, 40);
				Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y, 0), tama_rotation);//球を複製


				//発射音
				GLSoundCS.Sound_ShotNomal = true;


			}

			//ショット発射待ち時間
			Shot_Start_Time_02--;

			//発射時間関連
			if (Shot_Start_Time_02 <= 0)
			{

				//発射時間差フレーム
				Shot_Start_Time_02 = ReStart_Shot_Time_02;

				Vector3 diff = (new Vector3(-3, 0, 0) - transform.position);
				Vector3 direction = diff.normalized;

				tama_rotation = Quaternion.FromToRotation(Vector3.up, direction);

				// Seeding Unity's shared generator with GlobalCS.StoryTime makes the spread repeat
				// for the same story time; the 180 turns the shot away from (-3,0,0), within ±25
				// degrees.
				Random.InitState(GlobalCS.StoryTime);
				tama_rotation.eulerAngles += new Vector3(0, 0, 180 + Random.Range(-25f, 25f));

				Instantiate(Enemy_Shot_Effect_2, new Vector3(transform.position.x, transform.position.y, 0), tama_rotation);//球を複製


				//発射音
				GLSoundCS.Sound_ShotNomal = true;


			}
		}

		atari();
		atariStay2D();



		// Checked after moving, firing and hit checks, so the final frame still acts before
		// removal.
		if (GlobalCS.BossAttackNumber != 3)
		{
			Instantiate(Enemy_Delete_Effect_local, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
			GlobalCS.GlobalUpDate_Enemy -= Run;
			Destroy(gameObject);
		}
	}


	/// <summary>
	/// 衝突判定処理：接触開始
	/// </summary>
	private void atari()
	{
		OnTriggerEnter2DBase(Run, DropItem);
	}

	/// <summary>
	/// 実行処理：当たり判定
	/// プレイヤー弾の攻撃を受けた時、対応するEnemy（EnemyB01とか）のスクリプトの
	/// 攻撃を受けた側（被弾側）の方で反応して処理を行うように設定している
	/// </summary>
	private void atariStay2D()
	{

		//ENTERSTAY分岐関数
		OnTriggerStay2DBase(Run, DropItem);
	}
}
