/*
 * Moves a small enemy down for a set number of ticks, then along two mirrored curve phases driven
 * by a rising angle, then straight down again. It fires aimed shots at a rank-based interval up to
 * tick 170. Start sets the phase lengths, reload, a 70-tick first-shot delay and 125 life, then
 * subscribes Run to the global enemy update. Run does nothing while paused, skips shooting while
 * GlobalCS.SpeakFlag is set, and runs the base collision checks.
 */
using UnityEngine;

public class EN_3_003CS : EnemyBaseCS {
		public GameObject Enemy_Shot_Effect;
		public GameObject DropItem;
		float move_x_2;
		float move_x_3;
		private float tama_ANG;
		private Quaternion tama_rotation;

		// Use this for initialization
		void Start () {
				// Length of the first straight descent; the phase boundaries are measured from it:
				// 40, 120 and 200.
				move_x_2 = 40;
				// Curve angle in degrees; it starts at 270 and rises by 1 per curving tick across
				// both curve phases.
				move_x_3 = 270;

				StartBase();

				switch(TitleCS.rankSelect) {
				case (int)TitleCS.RankLable.Easy:
						ReStart_Shot_Time = 40;
						break;
				case (int)TitleCS.RankLable.Nomal:
						ReStart_Shot_Time = 30;
						break;
				case (int)TitleCS.RankLable.Hard:
						ReStart_Shot_Time = 20;
						break;
				default:
						ReStart_Shot_Time = 10;
						break;
				}

				Shot_Start_Time = 70;

				enemy_Life = 125;

		GlobalCS.GlobalUpDate_Enemy += new GlobalCS.Delegate(Run);
		}

		//----------------------------------アップデート---------------------------------------------------------------------
		void Run () {
		if (GlobalCS.PauseFlag) {
						/*処理停止*/
				} else {
						if (moveTime <= move_x_2) {
								move_y = -0.08f;
						} else if (moveTime > move_x_2 && moveTime <= move_x_2 + 80) {
								// At 270 this gives (0, -0.08), which matches the descent. Near
								// 350 at the phase's end it gives about (-0.079, -0.014), so the
								// path bends from down toward left.
								move_x = - (0.08f * Mathf.Cos(move_x_3 * Mathf.PI / 180));
								move_y = 0.08f * Mathf.Sin(move_x_3 * Mathf.PI / 180);
								move_x_3++;
						} else if (moveTime > move_x_2 + 80 && moveTime <= move_x_2 + 160) {
								move_x = - (0.08f * Mathf.Cos(move_x_3 * Mathf.PI / 180));
								// move_y changes sign, mirroring the vertical part. Near 430
								// degrees at this phase's end the step is about (-0.027, -0.075),
								// heading down and left.
								move_y = - (0.08f * Mathf.Sin(move_x_3 * Mathf.PI / 180));
								move_x_3++;
						} else if (moveTime > move_x_2 + 160) {
								// After tick 200 the enemy falls straight down at 0.08 per tick.
								move_x = 0f;
								move_y = -0.08f;
						}

						moveTime++;
						transform.Translate(move_x, move_y, 0f);

						GlobalCS.Rounding_Pos(this.gameObject);

						if (GlobalCS.SpeakFlag) {
								/*移動及び処理しない*/
						} else {
								Shot_Start_Time--;
								if (Shot_Start_Time <= 0) {
										Shot_Start_Time = ReStart_Shot_Time;
										// Only shots up to tick 170 spawn; moveTime is already
										// incremented, and the reload keeps cycling afterwards.
										if (moveTime <= 170) {
												Vector3 tarVect = new Vector3 (GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0) - transform.position;
												tarVect.Normalize ();
												
												tama_rotation = Quaternion.FromToRotation (Vector3.up, tarVect);
												tama_rotation.eulerAngles += new Vector3 (0f, 0f, 180f);
												
												Instantiate (Enemy_Shot_Effect, new Vector3 (transform.position.x, transform.position.y - 0.5f, 0), tama_rotation);
												GLSoundCS.Sound_ShotNomal = true;
										}
								}
						}

						atari();
			atariStay2D ();
				}
		}
		//-------------------------------------当たり判定------------------------------------
		void atari() {
		OnTriggerEnter2DBase(new GlobalCS.Delegate(this.Run) , DropItem );
			}
		
		void atariStay2D() {
		OnTriggerStay2DBase (new GlobalCS.Delegate (this.Run) , DropItem);
		}
		//------------------------------------------------------------------------------------

}
