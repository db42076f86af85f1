/*
 * Runs one mid-boss. StartBase sets its life, damage values, hit-box geometry and timers from the
 * chosen player and rank. Boss_MoveBase or Boss_MoveBase_SP moves it each frame and publishes its
 * position to GlobalCS. The two trigger methods test it against the global arrays of player shots,
 * sub-shots, bombs, the zone and the player; each hit lowers enemy_Life and copies it into
 * GlobalCS.BossLifeGauge. At zero life, or when BossTimerEndBase runs the timer out, it drops
 * items, signals the mid-boss end, removes Run from GlobalCS.GlobalUpDate_Enemy and destroys
 * itself. StartBase must run before any move or hit test.
 */
using System;

using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

/// <summary>
/// ボス　ミディアム　色々まとめ
/// </summary>
public class BossMediumBaseCS : MonoBehaviour
{
    //ラウンディング用：タグは無し
    private float repBoss_x, repBoss_y;

	#region エフェクト
	//エフェクト
	private GameObject Enemy_Delete_Effect;//エフェクト用
	private GameObject PLShotDelete_Effect;//自弾削除エフェクト
	#endregion

	#region 他のオブジェクトスクリプト用
	//すべてのオブジェクト取る用
	private GameObject[] DummyObj;
	/// <summary>
	/// ShotObj, ShotSubObj, BombObj and ZoneObj are read again from GlobalCS at the top of the
	/// trigger methods on each call, so they hold the arrays of the current call.
	/// </summary>
	private GameObject[] ShotObj;//プレイヤーの弾のオブジェクト
	private GameObject[] ShotSubObj;
	private GameObject[] BombObj;
	private GameObject[] ZoneObj;//背水の陣用
	#endregion

	#region 敵の移動
	/// <summary>
	/// Per-frame step passed to transform.Translate in Boss_MoveBase; set by the entry phase, then
	/// copied from move_Old_x and move_Old_y during wander bursts.
	/// </summary>
	private float move_x;//左右移動
	private float move_y;//上下移動
	public int Shot_Start_Time;//弾開始時間
	public int ReStart_Shot_Time;//弾開始時間(残り時間)
	public float Shot_Coordinate_x;//弾発射座標
	public float Shot_Coordinate_y;//弾発射座標
	#endregion

	#region 変数改良
	/// <summary>
	/// Wander countdown: 375 from StartBase, a direction is picked at 50, the boss moves on 49 down
	/// to 1, and the counter is reset to 200 at 0.
	/// </summary>
	public int moveTimer_Sen;//移動時間
	/// <summary>
	/// True during the entry descent; cleared once both move_x_Flag and move_y_Flag report the boss
	/// inside its target window.
	/// </summary>
	private bool move_Flag_fast;//開始、動く。
	private bool move_x_Flag;//開始、x座標。
	private bool move_y_Flag;//開始、y座標。
	/// <summary>
	/// Step chosen for the current wander burst, applied on each moving frame and zeroed when the
	/// cycle resets.
	/// </summary>
	private float move_Old_x;//直前のx座標
	private float move_Old_y;//直前のy座標
	/// <summary>
	/// Wander state: 0 picks a player-biased direction, 1 means the boss left its bounds and the
	/// next pick must steer back, 2 means a steering-back burst is running without the bounds
	/// check.
	/// </summary>
	private int moveRevenge;//補正用
	#endregion

	#region 敵のデータ
	//敵のいろいろ
	public float enemy_Life;
	public int enemy_ShotDamage;
	public int enemy_BombDamage;
	public int enemy_SubShotDamage;//影縫ダメージ
	/// <summary>
	/// Remaining BossTimerEndBase calls before the fight ends; copied into GlobalCS.BossSpellTimer
	/// on each call.
	/// </summary>
	public int LocalBossTimer;//タイマー
	#endregion

	#region 敵のアニメーション
	private Animator animator;//キャラクターアニメーション用
	/// <summary>
	/// Boss x from the previous move call, compared with the current x to choose the left or right
	/// animation.
	/// </summary>
	private float anime_Flag;
	#endregion

	//落とすランダム
	private float Random_Move_NUM;
	/// <summary>
	/// Set on the first death so items drop and the stage counter moves only once, even when
	/// several hits in one frame reach the death branch before Destroy takes effect.
	/// </summary>
	private bool notItems;

			//直線部分
			private float enemy_x;//中心x
			private float enemy_y;//中心y
	/// <summary>
	/// Boss hit radius, 0.5 from StartBase; added to the shot box and to every sub-shot, bomb, zone
	/// and player radius in the overlap tests.
	/// </summary>
	public float enemy_r;

		/// <summary>
		/// Distance from a shot centre to each corner of its teihen by takasa box; all four are
		/// equal because the box is symmetric.
		/// </summary>
		private float Dec_length_1;
		private float Dec_length_2;
		private float Dec_length_3;
		private float Dec_length_4;
		/// <summary>
		/// Corner angles in radians from Mathf.Atan of a takasa over a teihen value.
		/// </summary>
		private float kakud_cos_1;
		private float kakud_cos_2;
		private float kakud_cos_3;
		private float kakud_cos_4;
		private float kakud_sin_1;
		private float kakud_sin_2;
		private float kakud_sin_3;
		private float kakud_sin_4;
		/// <summary>
		/// Corners of the shot box before rotation, pushed out by enemy_r, for the shot currently
		/// in the loop.
		/// </summary>
		private float shot_x1;
		private float shot_y1;
		private float shot_x2;
		private float shot_y2;
		private float shot_x3;
		private float shot_y3;
		private float shot_x4;
		private float shot_y4;
		/// <summary>
		/// Rotated corners, ordered around the box so that triangles A-B-C and C-A-D together cover
		/// it.
		/// </summary>
		private Vector2 shot_A;
		private Vector2 shot_B;
		private Vector2 shot_C;
		private Vector2 shot_D;
		private Vector2 enemy_P;
		private Vector2 shot_AP;
		private Vector2 shot_BP;
		private Vector2 shot_AB;

		private Vector2 shot_CP;
		private Vector2 shot_CA;
		private Vector2 shot_BC;
		private Vector2 shot_DP;
		private Vector2 shot_DB;
		private Vector2 shot_CD;

		/// <summary>
		/// Cross products whose signs tell on which side of each triangle edge the boss centre
		/// lies.
		/// </summary>
		private float c1;
		private float c2;
		private float c3;
		private float c4;
		private float c5;
		private float c6;

		//スケール判定用の高さ（teihen：横、takasa：縦））
		public float teihen;
		public float takasa;
		/// <summary>
		/// Signed corner offsets: corner 1 is (+,+), 2 is (-,+), 3 is (-,-), 4 is (+,-).
		/// </summary>
		private float teihen_1;
		private float takasa_1;

		private float teihen_2;
		private float takasa_2;

		private float teihen_3;
		private float takasa_3;

		private float teihen_4;
		private float takasa_4;

		/// <summary>
		/// Shot's z rotation converted from degrees to radians.
		/// </summary>
		private float angle;//回転ベクトル用
		private float x_shot1;//回転終了ベクトル
		private float y_shot1;//回転終了ベクトル
		private float x_shot2;//回転終了ベクトル
		private float y_shot2;//回転終了ベクトル
		private float x_shot3;//回転終了ベクトル
		private float y_shot3;//回転終了ベクトル
		private float x_shot4;//回転終了ベクトル
		private float y_shot4;//回転終了ベクトル

		//弾ドロップ用
		private float item_x;
		private float item_y;

	#region 爆弾
	/// <summary>
	/// Bomb centre, taken as 6.5 above the player rather than from the bomb object.
	/// </summary>
	private float bomb_x;//ボムのｘ座標
	private float bomb_y;//ボムのｙ座標
	public float bomb_r;//ボムの半径
	#endregion

	#region 影縫
	//影縫い座標取得
	private float subShot_x;//影縫ｘ座標
	private float subShot_y;//影縫ｙ座標
	public float subShot_r;//影縫半径
	#endregion

	private int KillFlag;

	/// <summary>
	/// Loads both effect prefabs from Resources so they exist before any hit or death routine
	/// instantiates them.
	/// </summary>
	private void Awake()
	{
		PLShotDelete_Effect = Resources.Load("Enemy/Player_Shot_Delete/ShotDelete", typeof(GameObject)) as GameObject;//エフェクトを読み込む

		//エフェクトを読み込む
		Enemy_Delete_Effect =
			Resources.Load(string.Format("Enemy/DeleteEffect/DeleteEffect"), typeof(GameObject)) as GameObject;
	}

	public void StartBase()
    {
		#region 代入

		repBoss_x = GlobalCS.Boss_x;
		repBoss_y = GlobalCS.Boss_y;

		notItems = false;

		// Raised here and lowered by whichever of the three ending routines finishes the fight.
		GlobalCS.BossMediumStageFlag = true;

		#endregion

		#region 初期化
		//ここから画像の時間
		moveTimer_Sen = 375;

		Shot_Coordinate_x = 0;//弾発射座標
		Shot_Coordinate_y = -0.5f;//弾発射座標
		Shot_Start_Time = 170;//攻撃開始を遅くする。

		enemy_Life = 2500;

		// At one BossTimerEndBase call per frame this is 1800 frames.
		LocalBossTimer = 1800;//(ここから画像の時間+数秒)

		// Player 1 deals more per hit and has a bomb radius of 20 instead of 8; every value other
		// than 1 uses the case 0 numbers.
		switch (TitleCS.PlayerSelectNum)
			{
				case 0: 
				default:

					enemy_ShotDamage = 10;
					enemy_BombDamage = 5;
					enemy_SubShotDamage = 1;

					bomb_r = 8f;//ボムの半径

					break;

				case 1: 

					enemy_ShotDamage = 11;
					enemy_BombDamage = 7;
					enemy_SubShotDamage = 2;

					bomb_r = 20f;//ボムの半径

					break;
			}

			teihen = 1.2f;
			takasa = 0.6f;
			subShot_r = 0.26f;//影縫半径
			enemy_r = 0.5f;//半径

			//弾の撃つ速さ
			switch (TitleCS.rankSelect)
			{
				// Higher rank gives a larger ReStart_Shot_Time: 80 at 4, 65 at 3, 60 at 2, and 50
				// for 1 or any other value.
				case 4: ReStart_Shot_Time = 80; break;
				case 3: ReStart_Shot_Time = 65; break;
				case 2: ReStart_Shot_Time = 60; break;
				case 1: ReStart_Shot_Time = 50; break;
				default: ReStart_Shot_Time = 50; break;
			}
			//直線の長さ
			teihen_1 = teihen;
			takasa_1 = takasa;

			teihen_2 = -teihen;
			takasa_2 = takasa;

			teihen_3 = -teihen;
			takasa_3 = -takasa;

			teihen_4 = teihen;
			takasa_4 = -takasa;

			//***
			Dec_length_1 = Mathf.Pow(teihen_1, 2) + Mathf.Pow(takasa_1, 2);
			Dec_length_1 = Mathf.Sqrt(Dec_length_1);

			Dec_length_2 = Mathf.Pow(teihen_2, 2) + Mathf.Pow(takasa_2, 2);
			Dec_length_2 = Mathf.Sqrt(Dec_length_2);

			Dec_length_3 = Mathf.Pow(teihen_3, 2) + Mathf.Pow(takasa_3, 2);
			Dec_length_3 = Mathf.Sqrt(Dec_length_3);

			Dec_length_4 = Mathf.Pow(teihen_4, 2) + Mathf.Pow(takasa_4, 2);
			Dec_length_4 = Mathf.Sqrt(Dec_length_4);

			//***
			kakud_cos_1 = Mathf.Atan(takasa_1 / teihen_1);
			kakud_cos_2 = Mathf.Atan(takasa_1 / teihen_1);
			kakud_cos_3 = Mathf.Atan(takasa_2 / teihen_2);
			kakud_cos_4 = Mathf.Atan(takasa_2 / teihen_2);

			kakud_sin_1 = Mathf.Atan(takasa_3 / teihen_3);
			kakud_sin_2 = Mathf.Atan(takasa_3 / teihen_3);
			kakud_sin_3 = Mathf.Atan(takasa_4 / teihen_4);
			kakud_sin_4 = Mathf.Atan(takasa_4 / teihen_4);

        #endregion
        #region ★必ず行う：他のスクリプトへの変数接続

        //取る変数はフィールドスクリプトでまとめとる
        //オブジェクトのスクリプトを取る。
        DummyObj = GlobalCS.DummyObj;
		// Parents the boss under the first GlobalCS.DummyObj entry, so that array must hold at
		// least one object here.
		transform.parent = DummyObj[0].transform;
        #endregion

		#region 敵の移動用
		Random_Move_NUM = 0;

		//直前の座標を入れる用
		move_Old_x = 0;
		move_Old_y = 0;

		// Starts the entry descent; Boss_MoveBase runs the wander logic only after this flag
		// clears.
		move_Flag_fast = true;
		move_x_Flag = false;
		move_y_Flag = false;
		#endregion

		#region キャラクターのアニメーション
		//アニメ変数のスクリプトを取る。
		animator = GetComponent<Animator>();
		#endregion

		#region 変数
		move_x = 0;
		move_y = 0;
		#endregion

		// Publishes the starting timer so the global countdown reads 1800 before the first
		// BossTimerEndBase call.
		GlobalCS.BossSpellTimer = LocalBossTimer;
	}

    /// <summary>
    /// そのままのベクトル
    /// </summary>
    /// <param name="a"></param>
    /// <param name="b"></param>
    /// <returns></returns>
    private Vector2 sub_vector(Vector2 a, Vector2 b)
    {
		// Returns a minus b, the vector from b to a; for example sub_vector(shot_B, shot_A) is
		// edge AB.
		Vector2 c;
		c.x = a.x - b.x;
		c.y = a.y - b.y;
		return c;
    }
	/// <summary>
	/// Takes no collider argument: it scans GlobalCS.ShotObj with a rotated-box test and
	/// GlobalCS.ShotSubObj with a circle test. Each overlapping shot costs life and is passed to
	/// ItemMany_DesthBase, which plays the hit effect and kills the boss once life reaches zero;
	/// Run, the drop prefabs and the counts are only forwarded for that path.
	/// </summary>
	public  void OnTriggerEnter2DBase(GlobalCS.Delegate Run,GameObject DropItem1, GameObject DropItem2,int num1, int num2)
    {
		ShotObj = GlobalCS.ShotObj;

		// An empty array skips the box test entirely.
		if (ShotObj.Length > 0)
		{
			enemy_x = transform.position.x;//中心x
			enemy_y = transform.position.y;//中心y

			//配列分回る
			foreach (GameObject shotOne in ShotObj)
			{
				// With StartBase values each corner sits 1.342 + 0.5 = 1.842 along its diagonal:
				// corner 1 is about (sx - 1.647, sy + 0.824), 2 (sx + 1.647, sy + 0.824), 3 (sx +
				// 1.647, sy - 0.824), 4 (sx - 1.647, sy - 0.824). Widening the box by enemy_r lets
				// the boss centre be tested as a single point.
				shot_x1 = shotOne.transform.position.x - (Dec_length_1 + enemy_r) * Mathf.Cos(kakud_cos_1);//四角の頂点
				shot_y1 = shotOne.transform.position.y + (Dec_length_1 + enemy_r) * Mathf.Sin(kakud_sin_1);//四角の頂点
				shot_x2 = shotOne.transform.position.x + (Dec_length_2 + enemy_r) * Mathf.Cos(kakud_cos_2);
				shot_y2 = shotOne.transform.position.y + (Dec_length_2 + enemy_r) * Mathf.Sin(kakud_sin_2);
				shot_x3 = shotOne.transform.position.x + (Dec_length_3 + enemy_r) * Mathf.Cos(-1 * kakud_cos_3);
				shot_y3 = shotOne.transform.position.y - (Dec_length_3 + enemy_r) * Mathf.Sin(-1 * kakud_sin_3);
				shot_x4 = shotOne.transform.position.x - (Dec_length_4 + enemy_r) * Mathf.Cos(-1 * kakud_cos_4);
				shot_y4 = shotOne.transform.position.y - (Dec_length_4 + enemy_r) * Mathf.Sin(-1 * kakud_sin_4);
			
				// For example, a shot at 90 degrees gives PI / 2.
				angle = Mathf.PI * shotOne.transform.eulerAngles.z / 180;

				// Rotates each corner about the shot's position by the shot's angle.
				x_shot1 = shotOne.transform.position.x + (shot_x1 - shotOne.transform.position.x) * Mathf.Cos(angle) - (shot_y1 - shotOne.transform.position.y) * Mathf.Sin(angle);
				y_shot1 = shotOne.transform.position.y + (shot_x1 - shotOne.transform.position.x) * Mathf.Sin(angle) + (shot_y1 - shotOne.transform.position.y) * Mathf.Cos(angle);

				x_shot2 = shotOne.transform.position.x + (shot_x2 - shotOne.transform.position.x) * Mathf.Cos(angle) - (shot_y2 - shotOne.transform.position.y) * Mathf.Sin(angle);
				y_shot2 = shotOne.transform.position.y + (shot_x2 - shotOne.transform.position.x) * Mathf.Sin(angle) + (shot_y2 - shotOne.transform.position.y) * Mathf.Cos(angle);

				x_shot3 = shotOne.transform.position.x + (shot_x3 - shotOne.transform.position.x) * Mathf.Cos(angle) - (shot_y3 - shotOne.transform.position.y) * Mathf.Sin(angle);
				y_shot3 = shotOne.transform.position.y + (shot_x3 - shotOne.transform.position.x) * Mathf.Sin(angle) + (shot_y3 - shotOne.transform.position.y) * Mathf.Cos(angle);

				x_shot4 = shotOne.transform.position.x + (shot_x4 - shotOne.transform.position.x) * Mathf.Cos(angle) - (shot_y4 - shotOne.transform.position.y) * Mathf.Sin(angle);
				y_shot4 = shotOne.transform.position.y + (shot_x4 - shotOne.transform.position.x) * Mathf.Sin(angle) + (shot_y4 - shotOne.transform.position.y) * Mathf.Cos(angle);

				shot_A = new Vector2(x_shot1, y_shot1);//shot_Aの座標
				shot_B = new Vector2(x_shot2, y_shot2);//shot_Bの座標
				shot_C = new Vector2(x_shot3, y_shot3);//shot_Cの座標
				shot_D = new Vector2(x_shot4, y_shot4);//shot_Dの座標

				enemy_P = new Vector2(enemy_x, enemy_y);//敵xの座標

				//***ベクトル成分作り
				shot_AB = sub_vector(shot_B, shot_A);//shot_Aの座標ベクトル
				shot_BP = sub_vector(enemy_P, shot_B);//shot_Bの座標ベクトル
				shot_BC = sub_vector(shot_C, shot_B);//shot_Cの座標ベクトル
				shot_CP = sub_vector(enemy_P, shot_C);//center_xの座標ベクトル
				shot_CA = sub_vector(shot_A, shot_C);//shot_Cの座標ベクトル
				shot_AP = sub_vector(enemy_P, shot_A);//center_xの座標ベクトル
				shot_DP = sub_vector(enemy_P, shot_D);//center_xの座標ベクトル
				shot_DB = sub_vector(shot_B, shot_D);//shot_Dの座標ベクトル
				shot_CD = sub_vector(shot_D, shot_C);//shot_Dの座標ベクトル

				//外積(https://ja.wikipedia.org/wiki/%E5%A4%96%E7%A9%8D)

				//***三角用
				c1 = shot_AB.x * shot_BP.y - shot_AB.y * shot_BP.x;
				c2 = shot_BC.x * shot_CP.y - shot_BC.y * shot_CP.x;
				c3 = shot_CA.x * shot_AP.y - shot_CA.y * shot_AP.x;

				//***四角用
				c4 = shot_CA.x * shot_AP.y - shot_CA.y * shot_AP.x;
				c5 = (shot_D.x - shot_A.x) * shot_DP.y - (shot_D.y - shot_A.y) * shot_DP.x;
				c6 = shot_DP.x * shot_CD.y - shot_DP.y * shot_CD.x;

				//三角判定		四角判定
				if ((c1 > 0f && c2 > 0f && c3 > 0f) || (c1 < 0f && c2 < 0f && c3 < 0f) || (c4 > 0f && c5 > 0f && c6 > 0f || c4 < 0f && c5 < 0f && c6 < 0f))
				{
					//弾削除
					shotOne.gameObject.transform.localScale = new Vector3(0, 0, 0);
					
					//HP計算
					enemy_Life = enemy_Life - (enemy_ShotDamage);
					GlobalCS.BossLifeGauge = enemy_Life;

					// Called on every hit, not only the killing one.
					ItemMany_DesthBase(shotOne,Run,DropItem1,DropItem2,num1,num2);

				}
			}
		}

		#region 影縫
		ShotSubObj = GlobalCS.ShotSubObj;
		// Sub-shots use a circle test around their centres instead of a box.
		if(ShotSubObj.Length > 0)
		{
			enemy_x = transform.position.x;//中心x
			enemy_y = transform.position.y;//中心y

			//配列分回る
			foreach (GameObject subShotOne in ShotSubObj)
			{
				subShot_x = subShotOne.transform.position.x;
				subShot_y = subShotOne.transform.position.y;

				//円と円の当たり判定
				if ((enemy_x - subShot_x) * (enemy_x - subShot_x) + (enemy_y - subShot_y) * (enemy_y - subShot_y) <=
								(subShot_r + enemy_r) * (subShot_r + enemy_r))
				{
					//影縫削除
					subShotOne.gameObject.transform.localScale = new Vector3(0, 0, 0);

					//HP計算
					enemy_Life = enemy_Life - (enemy_SubShotDamage);
					GlobalCS.BossLifeGauge = enemy_Life;

					ItemMany_DesthBase(subShotOne, Run, DropItem1, DropItem2, num1, num2);
				}
			}
		}
		#endregion
	}

	/// <summary>
	/// Applies bomb, zone and body-contact damage. Bomb and zone hits go through
	/// ItemMany_Desth_sed_Base, which can end the fight; contact damage only lowers life and
	/// updates the gauge.
	/// </summary>
	public  void OnTriggerStay2DBase(GlobalCS.Delegate Run, GameObject DropItem1, GameObject DropItem2, int num1, int num2)
    {
		#region 爆弾
		BombObj = GlobalCS.BombObj;
		enemy_x = transform.position.x;
		enemy_y = transform.position.y;

		if (BombObj.Length > 0)
		{
			foreach (GameObject bombOne in BombObj)
			{
				// Every element of BombObj is tested against the same point, so one call deals
				// enemy_BombDamage once for each bomb object.
				bomb_x = GlobalCS.Player_x;
				bomb_y = GlobalCS.Player_y + 6.5f;//ボムを置く場所が違うので移動

				//円と円の当たり判定
				if ((enemy_x - bomb_x) * (enemy_x - bomb_x) + (enemy_y - bomb_y) * (enemy_y - bomb_y) <=
								(bomb_r + enemy_r) * (bomb_r + enemy_r))
				{
					//ボムのダメージ
					enemy_Life = enemy_Life - enemy_BombDamage;
					GlobalCS.BossLifeGauge = enemy_Life;

					ItemMany_Desth_sed_Base(Run,DropItem1,DropItem2,num1,num2);
				}
			}
		}
		#endregion

		#region 背水の陣
		ZoneObj = GlobalCS.ZoneObj;

		// Any non-empty ZoneObj enables a single circle test against GlobalCS.invincibleZone_x,
		// invincibleZone_y and invincibleZone_r, whatever the array holds.
		if (ZoneObj.Length > 0)
		{
			//円と円の当たり判定
			if ((enemy_x - GlobalCS.invincibleZone_x) * (enemy_x - GlobalCS.invincibleZone_x) +
				(enemy_y - GlobalCS.invincibleZone_y) * (enemy_y - GlobalCS.invincibleZone_y) <=
								(GlobalCS.invincibleZone_r + enemy_r) * (GlobalCS.invincibleZone_r + enemy_r))
			{
				// The zone deals the same enemy_BombDamage as a bomb.
				enemy_Life = enemy_Life - enemy_BombDamage;
				GlobalCS.BossLifeGauge = enemy_Life;

				ItemMany_Desth_sed_Base(Run, DropItem1, DropItem2, num1, num2);
			}
		}

		#endregion

		#region 状態異常
		//スペルカード用
		//ダメージを負ったらゲージが減る。
		if ((enemy_x - GlobalCS.Player_x) * (enemy_x - GlobalCS.Player_x) +
			(enemy_y - GlobalCS.Player_y) * (enemy_y - GlobalCS.Player_y) <=
							(GlobalCS.player_R + enemy_r) * (GlobalCS.player_R + enemy_r))
		{
			// Contact clears GlobalCS.NotHitFlag only while the player is not invincible, but the
			// boss loses enemy_BombDamage either way.
			if(GlobalCS.Player_Invincible_Flag == false)
			{
				GlobalCS.NotHitFlag = false;
			}

			//ボムのダメージ
			enemy_Life = enemy_Life - enemy_BombDamage;
			GlobalCS.BossLifeGauge = enemy_Life;
		}
		#endregion

	}

	/// <summary>
	/// 壊れたらアイテム多様
	/// </summary>
	/// <param name="ObjOne"></param>
	/// <param name="Run"></param>
	private void ItemMany_DesthBase(GameObject ObjOne, GlobalCS.Delegate Run,
		GameObject DropItem1, GameObject DropItem2, int num1, int num2)
	{
		//メインサウンド
		GLSoundCS.Sound_EnemyDamageFlag = true;

		//エフェクト
		Instantiate(PLShotDelete_Effect, new Vector3(ObjOne.transform.position.x,
			ObjOne.transform.position.y, 0), transform.rotation);

		//敵のHPが０以下になったら
		if (enemy_Life <= 0 || KillFlag == 1)
		{
			//メインサウンド
			GLSoundCS.Sound_EnemyDeathFlag = true;

			//エフェクト
			Instantiate(Enemy_Delete_Effect, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);

			//落とす判定
			if (notItems == false)
			{
				// Set before spawning, so a later death call in the same frame still plays the
				// effects and unsubscribes Run but skips the drops and the stage counter.
				notItems = true;
				// With num1 = 3 the first DropItem1 lands on the boss centre and the other two get
				// offsets seeded by StoryTime+1 and StoryTime-1, then StoryTime+2 and StoryTime-2,
				// so one StoryTime always gives the same layout. Random.InitState reseeds Unity's
				// shared generator.
				for (int i = 0; i < num1; i++)
				{
					if(i == 0)
                    {
						Instantiate(DropItem1, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
					}
                    else
                    {
						Random.InitState(GlobalCS.StoryTime + i);
						// Horizontal offset between 2 and -2, vertical between 1 and -1.
						item_x = Random.Range(2f, -2f);

						Random.InitState(GlobalCS.StoryTime - i);
						item_y = Random.Range(1f, -1f);

						Instantiate(DropItem1, new Vector3(transform.position.x + item_x, transform.position.y + item_y, 0), transform.rotation);

					
					}
				}

				for (int i = 0; i < num2; i++)
				{
					// Adding num1 keeps DropItem2's x seeds apart from the StoryTime+1 to
					// StoryTime+num1-1 seeds used above.
					Random.InitState(GlobalCS.StoryTime + i + num1);
					item_x = Random.Range(1.5f, -1.5f);

					// The y seeds StoryTime - i repeat those of the DropItem1 loop, and i = 0 uses
					// StoryTime itself.
					Random.InitState(GlobalCS.StoryTime - i);
					item_y = Random.Range(0.7f, -0.7f);

					Instantiate(DropItem2, new Vector3(transform.position.x + item_x, transform.position.y + item_y, 0), transform.rotation);
				}

				//中ボス終わらせる奴
				if (GlobalCS.StageFlag == 3)
				{
					// On stage 3 this counter must reach 2, through any of the three ending
					// routines, before the stage-end signal; every other stage ends on the first.
					GlobalCS.BossMedium_3Stage_int++;
					if (GlobalCS.BossMedium_3Stage_int >= 2)
					{
						GlobalCS.BossMediumStageFlag = false;//終わる合図
					}
				}
				else
				{
					GlobalCS.BossMediumStageFlag = false;//終わる合図
				}
			}

			// -1 marks the fight as over for the global timer.
			GlobalCS.BossSpellTimer = -1;

			//削除
			GlobalCS.GlobalUpDate_Enemy -= Run;//移動
			// Run is removed from GlobalCS.GlobalUpDate_Enemy just before this; Destroy itself
			// completes at the end of the frame.
			Destroy(gameObject);
		}
	}

	/// <summary>
	/// 壊れたらアイテム多様（残像バージョン）
	/// </summary>
	/// <param name="Run"></param>
	private void ItemMany_Desth_sed_Base(GlobalCS.Delegate Run,
		GameObject DropItem1, GameObject DropItem2, int num1, int num2)
	{
		//エフェクト
		GLSoundCS.Sound_EnemyDamageFlag = true;

		// Same death logic as ItemMany_DesthBase, but with no shot position the hit effect appears
		// 0.5 above the boss centre, and the KillFlag value checked is 2.
		Instantiate(PLShotDelete_Effect, new Vector3(transform.position.x,
			transform.position.y + 0.5f, 0), transform.rotation);

		//敵のHPが０以下になったら
		if (enemy_Life <= 0 || KillFlag == 2)
		{
			//メインサウンド
			GLSoundCS.Sound_EnemyDeathFlag = true;

			//エフェクト
			Instantiate(Enemy_Delete_Effect, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);

			//落とす判定
			if (notItems == false)
			{
				notItems = true;
				for (int i = 0; i < num1; i++)
				{
					if (i == 0)
					{
						Instantiate(DropItem1, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
					}
					else
					{
						Random.InitState(GlobalCS.StoryTime + i);
						item_x = Random.Range(2f, -2f);

						Random.InitState(GlobalCS.StoryTime - i);
						item_y = Random.Range(1f, -1f);

						Instantiate(DropItem1, new Vector3(transform.position.x + item_x, transform.position.y + item_y, 0), transform.rotation);


					}
				}

				for (int i = 0; i < num2; i++)
				{
					Random.InitState(GlobalCS.StoryTime + i + num1);
					item_x = Random.Range(1.5f, -1.5f);

					Random.InitState(GlobalCS.StoryTime - i);
					item_y = Random.Range(0.7f, -0.7f);

					Instantiate(DropItem2, new Vector3(transform.position.x + item_x, transform.position.y + item_y, 0), transform.rotation);
				}

				//中ボス終わらせる奴
				if(GlobalCS.StageFlag == 3)
				{
					GlobalCS.BossMedium_3Stage_int++;
					if(GlobalCS.BossMedium_3Stage_int >= 2)
					{
						GlobalCS.BossMediumStageFlag = false;//終わる合図
					}
				}
                else
                {
					GlobalCS.BossMediumStageFlag = false;//終わる合図
				}
			}

			GlobalCS.BossSpellTimer = -1;

			//削除
			GlobalCS.GlobalUpDate_Enemy -= Run;//移動
			Destroy(gameObject);
		}
	}

	/// <summary>
	/// ボススクリプトと連携する動き
	/// </summary>
	public void Boss_MoveBase()
	{
		#region ラウンディングポジション
		// GlobalCS.Rounding_Pos runs here, before the window checks, and again after Translate, so
		// both the checks and the published position use its result.
		GlobalCS.Rounding_Pos(gameObject);
		#endregion

		#region 始めの動き

		// Entry phase: x is steered at 0.075 per frame into [-3.1, -2.9] and y into [3.925, 4.25].
		// Each window is 0.2 or more wide, wider than one step, and a flag latches once the boss
		// is inside, stopping that axis.
		if(move_Flag_fast == true)
        {
			//上から降りてくる
			if(transform.position.y >= 5f)
            {
				move_y = -0.05f;
			}
            else
            {
				move_y = 0;
			}

			//x座標が発射用になる位置に降りてくる。
			if (transform.position.x >= -3.1f && move_Flag_fast == true && move_x_Flag == false)
			{
				move_x = -0.075f;

				if (transform.position.x >= -3.1f)
				{
					if (transform.position.x <= -2.9f)
					{
						move_x_Flag = true;
						move_x = 0;
					}
				}
			}

			//x座標が発射用になる位置に降りてくるで、左
			if (transform.position.x <= -2.9f && move_Flag_fast == true && move_x_Flag == false)
			{
				move_x = 0.075f;

				if (transform.position.x >= -3.1f)
				{
					if (transform.position.x <= -2.9f)
					{
						move_x_Flag = true;
						move_x = 0;
					}
				}
			}

			//y座標が発射用になる位置に降りてくる。
			if (transform.position.y >= 3.925f && move_Flag_fast == true && move_y_Flag == false)
			{
				move_y = -0.075f;

				if (transform.position.y >= 3.925f)
				{
					if (transform.position.y <= 4.25f)
					{
						move_y_Flag = true;
						move_y = 0;
					}
				}
			}

			//y座標が発射用になる位置に降りてくるで、左
			if (transform.position.y <= 4.25f && move_Flag_fast == true && move_y_Flag == false)
			{
				move_y = 0.075f;

				if (transform.position.y >= 3.925f)
				{
					if (transform.position.y <= 4.25f)
					{
						move_y_Flag = true;
						move_y = 0;
					}
				}
			}

			//移動
			if (move_x_Flag == true && move_y_Flag == true)
			{
				// Both flags are cleared when entry ends, so they only mean "inside the window"
				// during entry.
				move_Flag_fast = false;
				move_x_Flag = false;
				move_y_Flag = false;
			}
		}

		#endregion

		#region 動きの始めだけランダムに動く
		//座標修正
		if (move_Flag_fast == false && GlobalCS.SpeakFlag == false)
		{
			// The countdown pauses while GlobalCS.SpeakFlag is set. From 375, 324 idle frames pass
			// before the first pick; after that each 200-frame cycle has 149 still frames, the
			// pick frame, 49 moving frames and the reset frame.
			moveTimer_Sen--;

			//まずランダムに移動させる。
			if (moveTimer_Sen == 50)
			{
				if(moveRevenge == 0)
                {
					// Four player-relative cases. Near the left edge (x <= -6) with the player
					// further left, it moves right 85% of the time; at x >= 0 with the player
					// further right, it moves left 85%. Otherwise it moves toward the player 75%
					// of the time, since the draw from 0 to 10 is compared with 8.5 or 7.5. Each
					// draw reseeds with StoryTime, so the choice repeats for the same StoryTime.
					if (transform.position.x <= -6f && transform.position.x >= GlobalCS.Player_x)
					{
						Random.InitState(GlobalCS.StoryTime);
						Random_Move_NUM = Random.Range(0f, 10f);
						if (Random_Move_NUM <= 8.5f)
						{
							Random.InitState(GlobalCS.StoryTime);
							move_Old_x = Random.Range(0.02f, 0.05f);

						}
						else
						{
							Random.InitState(GlobalCS.StoryTime);
							move_Old_x = Random.Range(-0.02f, -0.05f);
						}

						Random.InitState(GlobalCS.StoryTime);
						// The vertical step is between 0.03 and -0.03 in every case.
						move_Old_y = Random.Range(0.03f, -0.03f);


					}

					else if (transform.position.x >= 0f && transform.position.x <= GlobalCS.Player_x)//プレイヤーの所にいる時
					{
						Random.InitState(GlobalCS.StoryTime);
						Random_Move_NUM = Random.Range(0f, 10f);
						if (Random_Move_NUM <= 8.5f)
						{
							Random.InitState(GlobalCS.StoryTime);
							move_Old_x = Random.Range(-0.02f, -0.05f);

						}
						else
						{
							Random.InitState(GlobalCS.StoryTime);
							move_Old_x = Random.Range(0.02f, 0.05f);
						}

						Random.InitState(GlobalCS.StoryTime);
						move_Old_y = Random.Range(0.03f, -0.03f);
					}

					else if (transform.position.x <= GlobalCS.Player_x)
					{
						Random.InitState(GlobalCS.StoryTime);
						Random_Move_NUM = Random.Range(0f, 10f);
						if (Random_Move_NUM <= 7.5f)
						{
							Random.InitState(GlobalCS.StoryTime);
							move_Old_x = Random.Range(0.02f, 0.05f);
						}
						else
						{
							Random.InitState(GlobalCS.StoryTime);
							move_Old_x = Random.Range(-0.02f, -0.05f);
						}

						Random.InitState(GlobalCS.StoryTime);
						move_Old_y = Random.Range(0.03f, -0.03f);

					}
					else if (transform.position.x >= GlobalCS.Player_x)
					{
						Random.InitState(GlobalCS.StoryTime);
						Random_Move_NUM = Random.Range(0f, 10f);
						if (Random_Move_NUM <= 7.5f)
						{
							Random.InitState(GlobalCS.StoryTime);
							move_Old_x = Random.Range(-0.02f, -0.05f);
						}
						else
						{
							Random.InitState(GlobalCS.StoryTime);
							move_Old_x = Random.Range(0.02f, 0.05f);
						}

						Random.InitState(GlobalCS.StoryTime);
						move_Old_y = Random.Range(0.03f, -0.03f);

					}
					else
					{
						//移動方向
						Random.InitState(GlobalCS.StoryTime);
						Random_Move_NUM = Random.Range(0f, 10f);
						if (Random_Move_NUM <= 5f)
						{
							Random.InitState(GlobalCS.StoryTime);
							move_Old_x = Random.Range(0.02f, 0.05f);
						}
						else
						{
							Random.InitState(GlobalCS.StoryTime);
							move_Old_x = Random.Range(-0.02f, -0.05f);
						}
						Random.InitState(GlobalCS.StoryTime);
						move_Old_y = Random.Range(0.03f, -0.03f);

					}
				}
				else if(moveRevenge == 1)
                {
					//移動の調整
					if (transform.position.x <= -8f)
					{
						// After leaving its bounds, the boss is steered back: past x = -8 it moves
						// right, past x = 2 left, below y = 0.5 up, above y = 5.5 down. The other
						// axis is set only inside the listed sub-ranges, otherwise it keeps the
						// zero left by the last reset. moveRevenge becomes 2.
						moveRevenge = 2;

						Random.InitState(GlobalCS.StoryTime);
						move_Old_x = Random.Range(0.02f, 0.05f);

						if (transform.position.y >= 0.6f && transform.position.y <= 3.75f)
						{
							Random.InitState(GlobalCS.StoryTime);
							move_Old_y = Random.Range(0.02f, 0.05f);
						}
						else if(transform.position.y >= 3.75f && transform.position.y <= 5.5f)
						{
							Random.InitState(GlobalCS.StoryTime);
							move_Old_y = Random.Range(-0.02f, -0.05f);
                        }				
					}

					else if (transform.position.x >= 2f)
					{
						moveRevenge = 2;
						Random.InitState(GlobalCS.StoryTime);
						move_Old_x = Random.Range(-0.02f, -0.05f);

						if (transform.position.y >= 0.6f && transform.position.y <= 2.75f)
						{
							Random.InitState(GlobalCS.StoryTime);
							move_Old_y = Random.Range(0.02f, 0.03f);
						}
						else if (transform.position.y >= 2.75f && transform.position.y <= 5.5f)
						{
							Random.InitState(GlobalCS.StoryTime);
							move_Old_y = Random.Range(-0.02f, -0.03f);
						}
					}

					//上に近づいたら
					else if (transform.position.y <= 0.5f)
					{
						moveRevenge = 2;
						Random.InitState(GlobalCS.StoryTime);
						move_Old_y = Random.Range(0.02f, 0.05f);

						if (transform.position.x >= -8.5f && transform.position.y <= 3f)
						{
							Random.InitState(GlobalCS.StoryTime);
							move_Old_x = Random.Range(0.02f, 0.03f);
						}
						else if (transform.position.x >= 3f && transform.position.x <= 2.5f)
						{
							Random.InitState(GlobalCS.StoryTime);
							move_Old_x = Random.Range(-0.02f, -0.03f);
						}
					}

					//下に近づいたら
					else if (transform.position.y >= 5.5f)
					{
						moveRevenge = 2;
						Random.InitState(GlobalCS.StoryTime);
						move_Old_y = Random.Range(-0.02f, -0.05f);

						if (transform.position.x >= -8.5f && transform.position.y <= 3f)
						{
							Random.InitState(GlobalCS.StoryTime);
							move_Old_x = Random.Range(0.02f, 0.05f);
						}
						else if (transform.position.x >= -3f && transform.position.x <= 2.5f)
						{
							Random.InitState(GlobalCS.StoryTime);
							move_Old_x = Random.Range(-0.02f, -0.05f);
						}
					}
				}
			}
			else if (moveTimer_Sen <= 49 && moveTimer_Sen > 0)
			{
				// In states 0 and 1 each axis moves only while the boss is inside x from -8 to 2
				// and y from 0.5 to 5.5; leaving either range stops that axis and sets state 1 for
				// the next pick. In state 2 the steps apply unchecked, for example 0.05 over 49
				// frames covers 2.45, and timer 1 returns to state 0.
				if(moveRevenge != 2)
                {
					if (transform.position.x >= -8f && transform.position.x <= 2f)
					{
						move_x = move_Old_x;
					}
					else
					{
						moveRevenge = 1;
						move_x = 0;
					}
					if (transform.position.y >= 0.5f && transform.position.y <= 5.5f)
					{
						move_y = move_Old_y;
					}
					else
					{
						moveRevenge = 1;
						move_y = 0;
					}
				}
                else
                {
					move_x = move_Old_x;
					move_y = move_Old_y;
					if(moveTimer_Sen == 1)
                    {
						moveRevenge = 0;
                    }
				}
			}
			else if (moveTimer_Sen <= 0)
			{
				// Stops movement, clears the chosen steps and starts the next 200-frame cycle.
				move_x = 0;
				move_y = 0;
				move_Old_x = 0;
				move_Old_y = 0;
				moveTimer_Sen = 200;
			}
		}
		#endregion

		#region アニメーションの為の左右
		// anime_Flag holds x from the previous call and is compared before this call's Translate,
		// so the animation follows the last frame's motion; an equal x clears both bools, and the
		// first call compares against 0.
		if (anime_Flag < transform.position.x)
		{
			animator.SetBool("is_Boss_Right", true);
			animator.SetBool("is_Boss_Left", false);
		}
		if (anime_Flag > transform.position.x)
		{
			animator.SetBool("is_Boss_Left", true);
			animator.SetBool("is_Boss_Right", false);
		}

		if (anime_Flag == transform.position.x)
		{
			//動きの判定
			animator.SetBool("is_Boss_Right", false);
			animator.SetBool("is_Boss_Left", false);
		}
		anime_Flag = transform.position.x;
		#endregion

		// Translate with no Space argument moves along the boss's local axes.
		transform.Translate(move_x, move_y, 0);

		//ラウンディングポジション
		GlobalCS.Rounding_Pos(gameObject);

		//敵の座標取得
		GlobalCS.Boss_x = transform.position.x;
		// Both coordinates are published after Translate and Rounding_Pos, so GlobalCS holds this
		// frame's final position.
		GlobalCS.Boss_y = transform.position.y;

	}

	/// <summary>
	/// ボススクリプトと連携する動きボススペルバージョン
	/// </summary>
	/// <param name="_move_x">移動するx座標</param>
	/// <param name="_move_y">移動する高さのｙ</param>
	public void Boss_MoveBase_SP(float _move_x,float _move_y)
	{
		#region アニメーションの為の左右
		if (anime_Flag < transform.position.x)
		{
			animator.SetBool("is_Boss_Right", true);
			animator.SetBool("is_Boss_Left", false);
		}
		if (anime_Flag > transform.position.x)
		{
			animator.SetBool("is_Boss_Left", true);
			animator.SetBool("is_Boss_Right", false);
		}

		if (anime_Flag == transform.position.x)
		{
			//動きの判定
			animator.SetBool("is_Boss_Right", false);
			animator.SetBool("is_Boss_Left", false);
		}
		anime_Flag = transform.position.x;
		#endregion

		// Boss_MoveBase_SP leaves all movement to the caller: it has no entry or wander logic,
		// applies the given step, and runs Rounding_Pos only after the move.
		transform.Translate(_move_x,_move_y, 0);

		//ラウンディングポジション
		GlobalCS.Rounding_Pos(gameObject);

		//敵の座標取得
		GlobalCS.Boss_x = transform.position.x;
		GlobalCS.Boss_y = transform.position.y;
	}

	/// <summary>
	/// ボスタイマー終了
	/// </summary>
	public void BossTimerEndBase(GlobalCS.Delegate Run,GameObject DropItem1,
		GameObject DropItem2,int num1,int num2)
	{
		// While positive, each call lowers the timer by one and copies it to
		// GlobalCS.BossSpellTimer; from 1800 the boss ends on the 1801st call. The time-out ends
		// the fight whatever life remains, with the same drops and stage signal as a kill.
		if (LocalBossTimer <= 0)
		{
			//メインサウンド
			GLSoundCS.Sound_EnemyDeathFlag = true;

			//エフェクト
			Instantiate(Enemy_Delete_Effect, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);

			for (int i = 0; i < num1; i++)
			{
				if (i == 0)
				{
					Instantiate(DropItem1, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
				}
				else
				{
					Random.InitState(GlobalCS.StoryTime + i);
					item_x = Random.Range(2f, -2f);

					Random.InitState(GlobalCS.StoryTime - i);
					item_y = Random.Range(1f, -1f);

					Instantiate(DropItem1, new Vector3(transform.position.x + item_x, transform.position.y + item_y, 0), transform.rotation);


				}
			}

			for (int i = 0; i < num2; i++)
			{
				Random.InitState(GlobalCS.StoryTime + i + num1);
				item_x = Random.Range(1.5f, -1.5f);

				Random.InitState(GlobalCS.StoryTime - i);
				item_y = Random.Range(0.7f, -0.7f);

				Instantiate(DropItem2, new Vector3(transform.position.x + item_x, transform.position.y + item_y, 0), transform.rotation);
			}

			//中ボス終わらせる奴
			if (GlobalCS.StageFlag == 3)
			{
				GlobalCS.BossMedium_3Stage_int++;
				if (GlobalCS.BossMedium_3Stage_int >= 2)
				{
					GlobalCS.BossMediumStageFlag = false;//終わる合図
				}
			}
			else
			{
				GlobalCS.BossMediumStageFlag = false;//終わる合図
			}

			GlobalCS.BossSpellTimer = -1;

			// Life is forced to 0 so the gauge empties even though no damage caused this ending.
			enemy_Life = 0;
			GlobalCS.BossLifeGauge = enemy_Life;

			GlobalCS.GlobalUpDate_Enemy -= Run;//移動

			Destroy(gameObject);
		}
		else
		{
			LocalBossTimer--;
			GlobalCS.BossSpellTimer = LocalBossTimer;
		}
	}
}
