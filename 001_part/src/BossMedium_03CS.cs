/*
 * Drives a mid-boss from the shared enemy update. Start sets a rank-based ring reload, life and
 * timers, then subscribes Run to GlobalCS.GlobalUpDate_Enemy. Each unpaused tick, Run steps a
 * repeating 1000-tick patrol (hold, drop, sweep right, rise, sweep left), publishes the boss
 * position to GlobalCS, runs the base collision checks, calls Boss_Shot and finally the base timer
 * check. After 3000 ticks of _move_time the patrol ends, and the boss climbs until it passes y 11,
 * where the global life gauge is zeroed. Boss_Shot keeps two separate countdowns: player-aimed
 * bursts during the patrol's holds, and a rotating eight-way ring.
 */
using UnityEngine;

public class BossMedium_03CS : BossMediumBaseCS {

		public GameObject Enemy_Shot;
		public GameObject Enemy_Shot_02;
		public GameObject DropItem1;
		public GameObject DropItem2;

		/// <summary>
		/// Base angle of the eight-way ring; each volley moves it by a net 15 degrees.
		/// </summary>
		private float tama_ANG;
		/// <summary>
		/// Shared by the aimed shots and the ring, and each use overwrites it completely before
		/// spawning.
		/// </summary>
		private Quaternion tama_rotation;

		//移動変数
		int _move_time;
		/// <summary>
		/// Per-tick translation that Run hands to transform.Translate.
		/// </summary>
		float _move_x;
		float _move_y;

		/// <summary>
		/// Aimed-shot countdown and reload. It only counts down while above zero, so between
		/// windows it rests at zero and fires on the first tick a window opens.
		/// </summary>
		int Shot_Start_Time_02;
		int ReStart_Shot_Time_02;
		/// <summary>
		/// Position in the patrol cycle; it is not set in Start, so it starts at the int default 0.
		/// </summary>
		int move_time_02;

		// Use this for initialization
		void Start () {

				StartBase();

				enemy_r = 0.2f;

				// Ring reload by rank. A volley comes every ReStart_Shot_Time + 1 ticks, e.g. 41
				// on Nomal: the counter is reset to 40 and needs 40 decrements before the next
				// volley.
				switch(TitleCS.rankSelect) {
				case (int)TitleCS.RankLable.Easy:
						ReStart_Shot_Time = 45;
						break;
				case (int)TitleCS.RankLable.Nomal:
						ReStart_Shot_Time = 40;
						break;
				case (int)TitleCS.RankLable.Hard:
						ReStart_Shot_Time = 35;
						break;
				default:
						ReStart_Shot_Time = 25;
						break;
				}

				// The first ring fires about 75 ticks after Start.
				Shot_Start_Time = 75;

				Shot_Start_Time_02 = 5;
				ReStart_Shot_Time_02 = 5;

				Shot_Coordinate_y = - 1.7f; /*弾発射座標*/
				enemy_r = 0.825f; /*ボス衝突判定座標*/

				tama_ANG = 0;

				_move_time = 0;
				_move_x = 0f;
				_move_y = 0f;

				LocalBossTimer = 3000;

				enemy_Life = 4500;

		// From here the global enemy update calls Run once per tick.
		GlobalCS.GlobalUpDate_Enemy += new GlobalCS.Delegate(Run);
		}

		//----------------------------------アップデート---------------------------------------------------------------------
		void Run () {
		// While paused every counter freezes, so timing resumes exactly where it stopped.
		if (GlobalCS.PauseFlag) {
						/*処理停止*/
				} else {
						if (_move_time <= 3000) {
								if(move_time_02 <= 50) {
										if(transform.position.y >= 5.625f) {
												_move_y = - 0.025f;
										}

										// Both components end at zero, so the boss holds still for
										// the first 50 ticks of each cycle.
										_move_x = 0f;
										_move_y = 0f;
								}
								else if(move_time_02 > 50 && move_time_02 <= 200) {
										// Each move phase moves only while the boss is short of
										// its bound, then waits there for the rest of the phase.
										// Ticks 201-250, 501-550 and 701-750 fall to the final
										// else and hold still.
										if(transform.position.y >= - 5.5f) {
												_move_x = 0f;
												_move_y = - 0.1f;
										} else {
												_move_x = 0f;
												_move_y = 0f;
										}
								}
								else if(move_time_02 > 250 && move_time_02 <= 500) {
										if(transform.position.x <= 1.5f) {
												_move_x = 0.05f;
												_move_y = 0f;
										} else {
												_move_x = 0f;
												_move_y = 0f;
										}
								}
								else if(move_time_02 > 550 && move_time_02 <= 700) {
										if(transform.position.y <= 5.6f) {
												_move_x = 0f;
												_move_y = 0.1f;
										} else {
												_move_x = 0f;
												_move_y = 0f;
										}
								}
								else if(move_time_02 > 750 && move_time_02 <= 1000) {
										if(transform.position.x >= - 7.6f) {
												_move_x = - 0.05f;
												_move_y = 0f;
										} else {
												_move_x = 0f;
												_move_y = 0f;
										}
								}
								else if(move_time_02 > 1000) {
										// At 1001 the cycle restarts: the counter becomes 0, then
										// 1 after the increment below. This tick reuses the
										// velocity from the previous tick.
										move_time_02 = 0;
								}
								else {
										_move_x = 0f;
										_move_y = 0f;
								}

								move_time_02++;
						} else {
								// Exit: the boss rises 0.05 per tick, and once above y 11 the
								// global life gauge is set to 0.
								if(transform.position.y > 11.0f) {
										GlobalCS.BossLifeGauge = 0;
								}
								_move_y = 0.05f;
						}
						_move_time++;
						transform.Translate(_move_x, _move_y, 0f);

						GlobalCS.Rounding_Pos(this.gameObject);

						// Written to GlobalCS after the move and rounding, so readers see this
						// tick's position.
						GlobalCS.Boss_x = this.transform.position.x;
						GlobalCS.Boss_y = this.transform.position.y;

						// The base collision checks receive this Run delegate, both drop items and
						// the numbers 1 and 20.
						OnTriggerEnter2DBase (new GlobalCS.Delegate (this.Run), DropItem1, DropItem2 , 1 , 20);
						OnTriggerStay2DBase (new GlobalCS.Delegate (this.Run), DropItem1, DropItem2 , 1 , 20);

						Boss_Shot();

			// The timer check comes last, after this tick's shots have spawned.
			BossTimerEndBase (new GlobalCS.Delegate (this.Run), DropItem1, DropItem2 , 5 , 10);
				}
		}

	void Boss_Shot() {
		if (Shot_Start_Time_02 <= 0) {
			// The aim point is 0.5 above the stored player position.
			Vector3 tarVect = new Vector3 (GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0) - transform.position;
			tarVect.Normalize ();

			tama_rotation = Quaternion.FromToRotation (Vector3.up, tarVect);
			// FromToRotation maps local up onto the target direction; the extra 180 degrees about
			// z points local down at the player instead.
			tama_rotation.eulerAngles += new Vector3 (0f, 0f, 180f);

			// Aimed shots fire only in the 25-tick windows ending at 50, 250, 550 and 750, which
			// are the holds before each move. With a reload of 5, the counter hits zero every
			// sixth tick, so a window fires at 26, 32, 38, 44 and 50: five shots.
			if (move_time_02 > 25 && move_time_02 <= 50) {
				Instantiate (Enemy_Shot_02, new Vector3 (transform.position.x, transform.position.y, 0), tama_rotation);
				GLSoundCS.Sound_ShotNomal = true;
				Shot_Start_Time_02 = ReStart_Shot_Time_02;
			} else if (move_time_02 > 225 && move_time_02 <= 250) {
				Instantiate (Enemy_Shot_02, new Vector3 (transform.position.x, transform.position.y, 0), tama_rotation);
				GLSoundCS.Sound_ShotNomal = true;
				Shot_Start_Time_02 = ReStart_Shot_Time_02;
			} else if (move_time_02 > 525 && move_time_02 <= 550) {
				Instantiate (Enemy_Shot_02, new Vector3 (transform.position.x, transform.position.y , 0), tama_rotation);
				GLSoundCS.Sound_ShotNomal = true;
				Shot_Start_Time_02 = ReStart_Shot_Time_02;
			} else if (move_time_02 > 725 && move_time_02 <= 750) {
				Instantiate (Enemy_Shot_02, new Vector3 (transform.position.x, transform.position.y , 0), tama_rotation);
				GLSoundCS.Sound_ShotNomal = true;
				Shot_Start_Time_02 = ReStart_Shot_Time_02;
			}
		} else {
			Shot_Start_Time_02--;
		}

		//-------通常発射------------------------
		if (Shot_Start_Time <= 0) {
			// The reset comes first, so the countdown restarts for the next volley.
			Shot_Start_Time = ReStart_Shot_Time;

			// Eight shots at 45-degree steps cover a full circle, each spawned 0.5 below the boss
			// centre.
			tama_ANG = tama_ANG + 45;
			tama_rotation.eulerAngles = new Vector3 (0f, 0f, tama_ANG);

			Instantiate (Enemy_Shot, new Vector3 (transform.position.x, transform.position.y - 0.5f, 0), tama_rotation);
			tama_ANG = tama_ANG + 45;
			tama_rotation.eulerAngles = new Vector3 (0f, 0f, tama_ANG);
			Instantiate (Enemy_Shot, new Vector3 (transform.position.x, transform.position.y - 0.5f, 0), tama_rotation);
			tama_ANG = tama_ANG + 45;
			tama_rotation.eulerAngles = new Vector3 (0f, 0f, tama_ANG);
			Instantiate (Enemy_Shot, new Vector3 (transform.position.x, transform.position.y - 0.5f, 0), tama_rotation);
			tama_ANG = tama_ANG + 45;
			tama_rotation.eulerAngles = new Vector3 (0f, 0f, tama_ANG);
			Instantiate (Enemy_Shot, new Vector3 (transform.position.x, transform.position.y - 0.5f, 0), tama_rotation);
			tama_ANG = tama_ANG + 45;
			tama_rotation.eulerAngles = new Vector3 (0f, 0f, tama_ANG);
			Instantiate (Enemy_Shot, new Vector3 (transform.position.x, transform.position.y - 0.5f, 0), tama_rotation);
			tama_ANG = tama_ANG + 45;
			tama_rotation.eulerAngles = new Vector3 (0f, 0f, tama_ANG);
			Instantiate (Enemy_Shot, new Vector3 (transform.position.x, transform.position.y - 0.5f, 0), tama_rotation);
			tama_ANG = tama_ANG + 45;
			tama_rotation.eulerAngles = new Vector3 (0f, 0f, tama_ANG);
			Instantiate (Enemy_Shot, new Vector3 (transform.position.x, transform.position.y - 0.5f, 0), tama_rotation);
			tama_ANG = tama_ANG + 45;
			tama_rotation.eulerAngles = new Vector3 (0f, 0f, tama_ANG);
			Instantiate (Enemy_Shot, new Vector3 (transform.position.x, transform.position.y - 0.5f, 0), tama_rotation);

			// Eight steps add 360; subtracting 345 leaves a net +15. The first ring is at 45..360
			// and the next at 60..375.
			tama_ANG = tama_ANG - 345;

			// One sound flag is raised per volley, not per bullet.
			GLSoundCS.Sound_ShotNomal = true;
		} else {
			Shot_Start_Time--;
		}
		//---------------------------------------
	}
}
