/*
 * Runs a boss-sized enemy that descends, holds position for a fixed time, then rises away, while
 * firing the same two-timer pattern as EN_4_010 with its rings turning the other way. Start sets
 * 4000 life, an 800-tick hold counter, the first timer values and reload gaps by rank, then adds
 * Run to the global enemy tick. Each unpaused tick, Run picks a vertical speed from the current
 * height and local_timer, hands it to MoveBase, runs the ring and aimed-shot timers outside talk
 * scenes, and ends with both hit helpers.
 */
using UnityEngine;

public class EN_5_005CS : EnemyBaseCS {


	public GameObject Enemy_Shot_Effect;
	public GameObject Enemy_Shot_Effect_2;
	public GameObject DropItem;

	/*有幅 初期設定*/
	private float tama_ANG;
	/// <summary>
	/// Base angle for the ring volleys. It grows by 10 after each full cycle and is never reset.
	/// </summary>
	private float tama_ANG_2;
	/// <summary>
	/// Shared by the ring volleys and the aimed shot; each writes it in full right before use.
	/// </summary>
	private Quaternion tama_rotation;
	private float Shot_Start_Time_2;
	/// <summary>
	/// Reload gap for the aimed-shot timer, chosen by rank in Start.
	/// </summary>
	private float ReShot_Start_Time_2;
	/// <summary>
	/// Hold counter. It counts down every unpaused tick, including while descending, whether or not
	/// a talk scene is running.
	/// </summary>
	private int local_timer;

	/** 初期処理 開始 **/
	/** ----------------------------------------- **/
	void Start () {

		// Called before the fields below are set, so these values take precedence over anything
		// StartBase puts in the same fields.
		StartBase();

		/*初期値設定*/
		tama_ANG					= 0;
		tama_ANG_2					= 0;
		Shot_Start_Time				= 30;
		// Aimed shots begin after 80 ticks; the first ring volley comes 15 ticks after start.
		Shot_Start_Time_2			= 80;

		/*難易度 高*/
		switch (TitleCS.rankSelect) {
			// Rank 4 gives 90 ticks between ring cycles and 12 between aimed shots. Any rank
			// outside 2 to 4 gets 60 and 6.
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

		enemy_Life 	= 4000;
		// The hold test is local_timer >= 0 checked before the decrement, so values 800 down to 0
		// give 801 ticks before the enemy starts to rise.
		local_timer = 800;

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

			// The height is read before MoveBase applies this tick's step.
			if(this.transform.position.y >= 4f){

				if(local_timer >= 0){
					// At or above y = 4 during the hold window: falls 0.05 per tick until it drops
					// below 4.
					move_y = -0.050f;
				}else{
					// After the hold, the enemy rises faster once it is back at or above 4.
					move_y = 0.05f;
				}

			}else{

				if(local_timer >= 0){
					// Below 4 during the hold window: the enemy stays in place.
					move_y = 0f;
				}else{
					// After the hold: a slow climb of 0.02 per tick until y reaches 4, then 0.05.
					move_y = 0.020f;
				}

			}

			local_timer --;

			// MoveBase applies the movement chosen above.
			MoveBase();

			/*会話シーンは発射しない*/
			if (GlobalCS.SpeakFlag == false) {

				/*計算*/
				Shot_Start_Time --;

				/*弾 発射処理開始*/
				if (Shot_Start_Time == 15) {

					// Every volley of a cycle starts from the same base angle, so the four volleys
					// line up.
					tama_ANG = tama_ANG_2;

					// Steps of +36 degrees, the reverse of EN_4_010. With a base of 0, the first
					// bullet is at 36: x = px - 0.588, y = py - 1.5 - 0.809, with a z rotation of
					// -36. The ten bullets form a ring of radius 1 centred 1.5 below the enemy.
					for (int i = 0; i <= 9; i ++) {
						tama_ANG += 36;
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

					// Second volley: pairs 5 degrees either side of each slot, giving 20 bullets.
					for (int i = 0; i <= 9; i ++) {
						tama_ANG += 36;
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

					// Third volley: pairs 10 degrees either side. The equality checks depend on
					// the counter falling by exactly 1 from a whole number above 15.
					for (int i = 0; i <= 9; i ++) {
						tama_ANG += 36;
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

					// Reloaded before the fourth volley, so with the default 60 the next first
					// volley comes 45 ticks later, at 15.
					Shot_Start_Time = ReStart_Shot_Time;

					tama_ANG = tama_ANG_2;

					// Fourth volley: pairs 15 degrees either side of each slot.
					for (int i = 0; i <= 9; i ++) {
						tama_ANG += 36;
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

					// Turns the next cycle's rings by 10 degrees in the direction opposite to
					// EN_4_010.
					tama_ANG_2 += 10;
				}
				/*弾 発射処理終了*/


				/*計算*/
				Shot_Start_Time_2 --;

				/*弾 発射処理開始*/
				if(Shot_Start_Time_2 <= 0){

					// Reloaded first, so at rank 4 an aimed shot leaves every 12 ticks.
					Shot_Start_Time_2 = ReShot_Start_Time_2;

					/* ターゲットに向かってかかる... */
					Vector3 direction = new Vector3(GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0)  - this.transform.position;
					direction = direction.normalized; /* 正規化 */

					/* 方向ベクトルを、向き(回転)情報に変換 */
					tama_rotation = Quaternion.FromToRotation (Vector3.up, direction);

					/* 画像の角度を反転して角度を調整 */
					tama_rotation.eulerAngles += new Vector3(0, 0, 180);

					// FromToRotation points the sprite's up axis at a spot 0.5 above the player,
					// and the extra 180 degrees turns its down side that way instead. The shot
					// spawns 0.5 below the enemy.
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
		ItemMany_OnTriggerEnter2DBase(new GlobalCS.Delegate(Run), DropItem, DropItem, 1, 8);

	}
	/// <summary>
	/// Called right after atari on each unpaused tick. Both pass 1 and 8 where EN_4_010 passes 1
	/// and 5.
	/// </summary>
	void atariStay2D(){

		/*アイテム複数対応型*/
		ItemMany_OnTriggerStay2DBase(new GlobalCS.Delegate(Run), DropItem, DropItem, 1, 8);

	}
	/*当たり判定関数 終了*/
	/** ----------------------------------------- **/

}
