/*
 * Runs a heavy enemy that drifts slowly down the screen and keeps two separate fire timers. Start
 * sets life, the first timer values and reload gaps that depend on rank, then adds Run to
 * GlobalCS.GlobalUpDate_Enemy, so all per-tick work happens in Run. While the game is not paused,
 * Run moves the enemy and then, outside talk scenes, steps Shot_Start_Time down through three
 * staggered ring volleys and a fourth that reloads the timer and turns the pattern.
 * Shot_Start_Time_2 separately fires single shots aimed at the player. Both hit helpers run at the
 * end of each unpaused tick.
 */
using UnityEngine;

public class EN_4_010CS : EnemyBaseCS {

	public GameObject Enemy_Shot_Effect;
	/// <summary>
	/// Prefab for the aimed single shot; every ring volley uses Enemy_Shot_Effect instead.
	/// </summary>
	public GameObject Enemy_Shot_Effect_2;
	/// <summary>
	/// Passed as both item arguments to the two hit helpers.
	/// </summary>
	public GameObject DropItem;

	/*有幅 初期設定*/
	private float tama_ANG;
	/// <summary>
	/// Base angle in degrees for each ring volley. It drops by 10 after every full cycle and is
	/// never reset, so each cycle's rings sit 10 degrees further round than the last.
	/// </summary>
	private float tama_ANG_2;
	/// <summary>
	/// Shared by the ring volleys and the aimed shot. Each of them writes it in full before
	/// instantiating, so no value carries over from one to the other.
	/// </summary>
	private Quaternion tama_rotation;
	/// <summary>
	/// Aimed-shot countdown, independent of Shot_Start_Time: the first shot comes after 80 ticks,
	/// then one every ReShot_Start_Time_2 ticks.
	/// </summary>
	private float Shot_Start_Time_2;
	private float ReShot_Start_Time_2;

	/** 初期処理 開始 **/
	/** ----------------------------------------- **/
	void Start () {

		// StartBase is called first, so the assignments below override anything it sets in the
		// same fields.
		StartBase();

		/*初期値設定*/
		tama_ANG					= 0;
		tama_ANG_2					= 0;
		// Counted down by one per tick; the first ring volley comes when it reaches 15, which is
		// 15 ticks after start.
		Shot_Start_Time				= 30;
		Shot_Start_Time_2			= 80;

		/*難易度 高*/
		switch (TitleCS.rankSelect) {
			// Rank 4 gives the longest gaps, 90 ticks between ring cycles and 12 between aimed
			// shots. Any rank other than 2 to 4 falls through to 60 and 6.
			case 4:
				ReStart_Shot_Time	= 90;
				ReShot_Start_Time_2	= 12;
				break;

			/*難易度 中*/
			case 3:
				ReStart_Shot_Time	= 80;
				ReShot_Start_Time_2	= 10;
				break;

			/*難易度 低*/
			case 2:
				ReStart_Shot_Time	= 70;
				ReShot_Start_Time_2	= 8;
				break;

			/*難易度 初級*/
			default:
				ReStart_Shot_Time	= 60;
				ReShot_Start_Time_2	= 6;
				break;
		}

		enemy_Life 	= 600;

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

			/*移動量※アイテム対策のために小数で動いています*/
			move_x = 0.000f;
			// Only a slow downward drift is set; MoveBase applies it.
			move_y = -0.020f;

			MoveBase();

			/*会話シーンは発射しない*/
			if (GlobalCS.SpeakFlag == false) {

				/*計算*/
				Shot_Start_Time --;

				/*弾 発射処理開始*/
				if (Shot_Start_Time == 15) {

					// Every volley restarts from the shared base angle, so the four volleys of one
					// cycle line up around the same slots. Only the fourth volley shifts the base.
					tama_ANG = tama_ANG_2;

					// Ten steps of -36 degrees go round the full circle. With a base of 0, the
					// first bullet is at -36: x = px + sin 36 ≈ px + 0.588, y = py - 1.5 - 0.809,
					// with a z rotation of 36. The bullets form a ring of radius 1 centred 1.5
					// below the enemy.
					for (int i = 0; i <= 9; i ++) {
						tama_ANG -= 36;
						tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
						Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin(tama_ANG * (Mathf.PI / 180f));
						Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos(tama_ANG * (Mathf.PI / 180f));
						Instantiate(Enemy_Shot_Effect, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
					}

					/*効果音*/
					GLSoundCS.Sound_ShotNomal = true;
				}

				/*二発目の打ち出し*/
				if (Shot_Start_Time == 10) {

					tama_ANG = tama_ANG_2;

					// Second volley: two bullets per slot, 5 degrees either side, each keeping the
					// slot's rotation, so 20 bullets instead of 10.
					for (int i = 0; i <= 9; i ++) {
						tama_ANG -= 36;
						tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
						Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG + 5f) * (Mathf.PI / 180f));
						Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG + 5f) * (Mathf.PI / 180f));
						Instantiate(Enemy_Shot_Effect, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

						Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG - 5f) * (Mathf.PI / 180f));
						Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG - 5f) * (Mathf.PI / 180f));
						Instantiate(Enemy_Shot_Effect, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
					}

					/*効果音*/
					GLSoundCS.Sound_ShotNomal = true;
				}

				/*三発目の打ち出し*/
				if (Shot_Start_Time == 5) {

					tama_ANG = tama_ANG_2;

					// Third volley widens the pair offset to 10 degrees. These equality checks
					// only fire because the counter falls by exactly 1 from a whole number above
					// 15.
					for (int i = 0; i <= 9; i ++) {
						tama_ANG -= 36;
						tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
						Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG + 10f) * (Mathf.PI / 180f));
						Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG + 10f) * (Mathf.PI / 180f));
						Instantiate(Enemy_Shot_Effect, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

						Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG - 10f) * (Mathf.PI / 180f));
						Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG - 10f) * (Mathf.PI / 180f));
						Instantiate(Enemy_Shot_Effect, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
					}

					/*効果音*/
					GLSoundCS.Sound_ShotNomal = true;
				}

				/*弾 発射処理再開始*/
				if (Shot_Start_Time <= 0) {

					// The timer is reloaded before the fourth volley. With the default 60, the
					// next first volley comes 45 ticks later, when the counter is back at 15.
					Shot_Start_Time = ReStart_Shot_Time;

					tama_ANG = tama_ANG_2;

					// Fourth volley: pairs 15 degrees either side of each slot.
					for (int i = 0; i <= 9; i ++) {
						tama_ANG -= 36;
						tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
						Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG + 15f) * (Mathf.PI / 180f));
						Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG + 15f) * (Mathf.PI / 180f));
						Instantiate(Enemy_Shot_Effect, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

						Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG - 15f) * (Mathf.PI / 180f));
						Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG - 15f) * (Mathf.PI / 180f));
						Instantiate(Enemy_Shot_Effect, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
					}

					/*効果音*/
					GLSoundCS.Sound_ShotNomal = true;

					// Turns the next cycle's rings by 10 degrees; EN_5_005 turns them the opposite
					// way.
					tama_ANG_2 -= 10;
				}
				/*弾 発射処理終了*/


				/*計算*/
				Shot_Start_Time_2 --;

				/*弾 発射処理開始*/
				if(Shot_Start_Time_2 <= 0){

					// Reloaded before firing, so at rank 4 one aimed shot leaves every 12 ticks.
					Shot_Start_Time_2 = ReShot_Start_Time_2;

					/* ターゲットに向かってかかる... */
					Vector3 direction = new Vector3(GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0)  - this.transform.position;
					direction = direction.normalized; /* 正規化 */

					/* 方向ベクトルを、向き(回転)情報に変換 */
					tama_rotation = Quaternion.FromToRotation (Vector3.up, direction);

					/* 画像の角度を反転して角度を調整 */
					tama_rotation.eulerAngles += new Vector3(0, 0, 180);

					// FromToRotation turns the sprite's up axis toward a point 0.5 above the
					// player, and the extra 180 degrees on z points the sprite's down side there
					// instead. The shot spawns 0.5 below the enemy.
					Instantiate(Enemy_Shot_Effect_2, new Vector3(this.transform.position.x, this.transform.position.y - 0.5f, 0), tama_rotation);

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

		/*アイテム複数対応型*/
		ItemMany_OnTriggerEnter2DBase(new GlobalCS.Delegate(Run), DropItem, DropItem, 1, 5);

	}
	/// <summary>
	/// Called right after atari on every unpaused tick, with the same arguments.
	/// </summary>
	void atariStay2D(){

		/*アイテム複数対応型*/
		ItemMany_OnTriggerStay2DBase(new GlobalCS.Delegate(Run), DropItem, DropItem, 1, 5);

	}
	/*当たり判定関数 終了*/
	/** ----------------------------------------- **/

}
