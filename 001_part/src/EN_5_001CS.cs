/*
 * Moves a small, weak enemy along a three-leg path and fires single shots aimed at the player. The
 * enemy enters diagonally down and right, swings through a half-circle arc that bends through the
 * left, then leaves up and to the right. Start sets the leg limits, the shot gap by rank and life,
 * then adds Run to the global enemy tick. Run moves the enemy directly with Translate and
 * Rounding_Pos, handles shooting when not in a talk scene, and finishes with both hit helpers.
 */
using UnityEngine;

public class EN_5_001CS : EnemyBaseCS {


	public GameObject Enemy_Shot_Effect;
	public GameObject DropItem;

	/*横軸 横幅増幅*/
	private float move_x_2;
	private float move_x_3;

	/*弾 方向ベクトル*/
	private float tama_ANG;

	/*弾 回転*/
	private Quaternion tama_rotation;

	/** 初期処理 開始 **/
	/** ----------------------------------------- **/
	void Start () {

		// move_x_2 is the moveTime limit for the entry leg. move_x_3 is the arc angle in degrees,
		// running from 90 to 270 in steps of 5.
		move_x_2 = 25f;
		move_x_3 = 90f;

		StartBase();

		/*難易度 高*/
		switch (TitleCS.rankSelect) {
			case 4:
				// Gap in ticks between aimed shots after the first: 7 at rank 4, and 3 for any
				// rank outside 2 to 4.
				ReStart_Shot_Time 	= 7;
				break;

			/*難易度 中*/
			case 3:
				ReStart_Shot_Time 	= 5;
				break;

			/*難易度 低*/
			case 2:
				ReStart_Shot_Time 	= 4;
				break;

			/*難易度 初級*/
			default:
				ReStart_Shot_Time 	= 3;
				break;
		}

		Shot_Start_Time 	 = 20;
	
		enemy_Life = 40;

		/*移動管理集中※1*/
		GlobalCS.GlobalUpDate_Enemy += new GlobalCS.Delegate(Run);

	}
	/** ----------------------------------------- **/
	/** 初期処理 終了 **/


	/*移動管理関数 開始 ※1*/
	/** ----------------------------------------- **/
	private void Run(){

		/*ポーズ中は動かさない*/
		if (GlobalCS.PauseFlag == false) {

			/*移動開始*/
			if(moveTime <= move_x_2){
			
				/*移動量*/
				move_x = 0.15f;
				// Entry leg: 0.15 right and 0.15 down per tick while moveTime is 25 or less.
				move_y = -0.15f;

			}else if(move_x_3 <= 270){

				/*移動量*/
				move_x = 0.175f * Mathf.Cos(move_x_3 * (Mathf.PI / 180f));
				// Arc step: at 90 degrees it is (0, -0.175), at 180 (-0.175, 0), at 270 (0,
				// 0.175). The enemy turns from falling to rising through the left, taking 37 ticks
				// for angles 90 to 270.
				move_y = -(0.175f * Mathf.Sin(move_x_3 * (Mathf.PI / 180f)));

				move_x_3 += 5;

			}else{

				move_x = 0.15f;
				// Exit leg. The arc is never entered again, because move_x_3 only grows.
				move_y = 0.15f;

			}


			// Incremented after the leg test, so that test sees the value from before this tick.
			moveTime ++; /*計測開始*/

			/*移動決定*/
			this.transform.Translate(move_x, move_y, 0);

			/*補正関数集中管理 ※四捨五入*/
			GlobalCS.Rounding_Pos(this.gameObject);

			/*会話シーンは発射しない*/
			if (GlobalCS.SpeakFlag == false) {

				/*計算*/
				Shot_Start_Time --;

				/*弾 発射処理開始*/
				if(Shot_Start_Time <= 0){

					// The first shot comes after 20 ticks, then one every ReStart_Shot_Time ticks.
					Shot_Start_Time = ReStart_Shot_Time;

					/* ターゲットに向かってかかる... */
					Vector3 direction = new Vector3(GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0)  - this.transform.position;
					direction = direction.normalized; /* 正規化 */

					/* 方向ベクトルを、向き(回転)情報に変換 */
					tama_rotation = Quaternion.FromToRotation (Vector3.up, direction);

					/* 画像の角度を反転して角度を調整 */
					tama_rotation.eulerAngles += new Vector3(0, 0, 180);

					// Single shot aimed at a point 0.5 above the player, spawned 0.5 below the
					// enemy.
					Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y - 0.5f, 0), tama_rotation);

					/*効果音*/
					GLSoundCS.Sound_ShotNomal = true;
				}
				/*弾 発射処理終了*/
			}

			/*当たり判定呼び出し*/
			atari();

			/*長押し用*/
			atariStay2D();
		}
	}
	/*移動管理関数 終了*/
	/** ----------------------------------------- **/


	/*当たり判定関数 開始*/
	/** ----------------------------------------- **/
	void atari(){

		/*アイテムランダム戻り値*/
		OnTriggerEnter2DBase(new GlobalCS.Delegate(Run), DropItem);

	}
	/// <summary>
	/// Runs right after atari on every unpaused tick; both pass a new delegate for Run together
	/// with the drop item.
	/// </summary>
	void atariStay2D(){

		/*アイテムランダム戻り値*/
		OnTriggerStay2DBase(new GlobalCS.Delegate(Run), DropItem);

	}
	/*当たり判定関数 終了*/
	/** ----------------------------------------- **/

}
