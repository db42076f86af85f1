/*
 * Drives a mid-boss from the shared enemy update. Start sets a rank-based ring reload, life and
 * timers, then subscribes Run to GlobalCS.GlobalUpDate_Enemy. Each unpaused tick, Run steps a
 * repeating 1000-tick patrol (hold, drop, sweep left, rise, sweep right), writes the boss position
 * to GlobalCS, runs the base collision checks, calls Boss_Shot and then the base timer check. Once
 * _move_time passes 3000 the boss stops patrolling and climbs; above y 11 it zeroes the global
 * life gauge. Boss_Shot runs two independent countdowns: aimed bursts during the patrol's holds,
 * and a rotating eight-way ring.
 */
using UnityEngine;

public class BossMedium_03_2CS : BossMediumBaseCS {
		
		public GameObject Enemy_Shot;
		public GameObject Enemy_Shot_02;
		public GameObject DropItem1;
		public GameObject DropItem2;

		/// <summary>
		/// Ring base angle, advanced by a net 15 degrees per volley.
		/// </summary>
		private float tama_ANG;
		/// <summary>
		/// Reused by both shot kinds; each sets it fully before spawning.
		/// </summary>
		private Quaternion tama_rotation;
		
		//移動変数
		int _move_time;
		/// <summary>
		/// Translation applied once per tick in Run.
		/// </summary>
		float _move_x;
		float _move_y;
		
		/// <summary>
		/// Aimed-shot countdown and reload. The countdown stops at zero outside the firing windows,
		/// so a window fires on its first tick.
		/// </summary>
		int Shot_Start_Time_02;
		int ReStart_Shot_Time_02;
		/// <summary>
		/// Patrol cycle position; it is not assigned in Start, so it begins at 0.
		/// </summary>
		int move_time_02;
		
		// Use this for initialization
		void Start () {
				
				StartBase();
				
				enemy_r = 0.2f;
				
				// Ring reload by rank; the period is reload + 1 ticks, e.g. Hard 35 gives a volley
				// every 36 ticks.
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
				
				// The first ring comes about 75 ticks after Start.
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

		// Run now receives one call per global enemy update tick.
		GlobalCS.GlobalUpDate_Enemy += new GlobalCS.Delegate(Run);
		}

		//----------------------------------アップデート---------------------------------------------------------------------
		void Run () {
		// Nothing advances while paused, so all countdowns keep their values.
		if (GlobalCS.PauseFlag) {
			/*処理停止*/
		} else {
				// The patrol lasts while _move_time is at most 3000; after that the exit branch
				// takes over.
				if (_move_time <= 3000) {
						if(move_time_02 <= 50) {
								if(transform.position.y >= 5.625f) {
										_move_y = - 0.025f;
								}
								
								// Both axes end at zero, so the boss is still for ticks 0-50 of
								// each cycle.
								_move_x = 0f;
								_move_y = 0f;
						}
						else if(move_time_02 > 50 && move_time_02 <= 200) {
								// Each move runs only until its bound is reached, then the boss
								// waits out the phase. Ticks 201-250, 501-550 and 701-750 take the
								// final else and hold.
								if(transform.position.y >= - 5.5f) {
										_move_x = 0f;
										_move_y = - 0.1f;
								} else {
										_move_x = 0f;
										_move_y = 0f;
								}
						}
						else if(move_time_02 > 250 && move_time_02 <= 500) {
								// This sweep goes left to x -7.6 first; the later sweep goes back
								// right to x 1.5.
								if(transform.position.x >= - 7.6f) {
										_move_x = - 0.05f;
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
								if(transform.position.x <= 1.5f) {
										_move_x = 0.05f;
										_move_y = 0f;
								} else {
										_move_x = 0f;
										_move_y = 0f;
								}
						}
						else if(move_time_02 > 1000) {
								// After tick 1000 the counter resets to 0, and the increment makes
								// it 1. This single tick keeps the previous tick's velocity.
								move_time_02 = 0;
						}
						else {
								_move_x = 0f;
								_move_y = 0f;
						}
						
						move_time_02++;
				} else {
						// Exit: the boss climbs 0.05 per tick, and once it is above y 11 the
						// global life gauge is zeroed.
						if(transform.position.y > 11.0f) {
								GlobalCS.BossLifeGauge = 0;
						}
						_move_y = 0.05f;
				}
				_move_time++;
				transform.Translate(_move_x, _move_y, 0f);

				GlobalCS.Rounding_Pos(this.gameObject);

				// Published after moving and rounding, so this tick's position is what GlobalCS
				// holds.
				GlobalCS.Boss_x = this.transform.position.x;
				GlobalCS.Boss_y = this.transform.position.y;
				
				// Base collision handling gets this Run delegate, both drop items and the values 1
				// and 20.
				OnTriggerEnter2DBase (new GlobalCS.Delegate (this.Run), DropItem1, DropItem2 , 1 , 20);
				OnTriggerStay2DBase (new GlobalCS.Delegate (this.Run), DropItem1, DropItem2 , 1 , 20);
				
				Boss_Shot();

		// Runs after Boss_Shot, so shots from this tick already exist.
		BossTimerEndBase (new GlobalCS.Delegate (this.Run), DropItem1, DropItem2 , 5 , 10);
		}
		}
		
		void Boss_Shot() {
				if (Shot_Start_Time_02 <= 0) {
						// Aims 0.5 above the player's stored position.
						Vector3 tarVect = new Vector3 (GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0) - transform.position;
						tarVect.Normalize ();
						
						tama_rotation = Quaternion.FromToRotation (Vector3.up, tarVect);
						// Adding 180 degrees about z turns the rotation so the shot's local down
						// axis, not up, faces the target.
						tama_rotation.eulerAngles += new Vector3 (0f, 0f, 180f);
						
						// Windows 26-50, 226-250, 526-550 and 726-750 are the holds before each
						// move. A reload of 5 means a shot every sixth tick, so each window fires
						// at offsets 26, 32, 38, 44 and 50: five shots.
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
						// Reloaded before the volley, so the next countdown is already running.
						Shot_Start_Time = ReStart_Shot_Time;
						
						// Eight spawns at 45-degree steps form a full ring 0.5 below the boss.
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
						
						// The eight steps sum to 360; subtracting 345 nets +15, so the next ring
						// is rotated 15 degrees, e.g. 45..360, then 60..375.
						tama_ANG = tama_ANG - 345;
						
						// The sound flag is raised once per ring.
						GLSoundCS.Sound_ShotNomal = true;
				} else {
						Shot_Start_Time--;
				}
				//---------------------------------------
		}
}
