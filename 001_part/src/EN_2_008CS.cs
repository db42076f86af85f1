/*
 * Moves a small enemy straight up for 80 ticks, then along a curve whose per-tick step comes from
 * a steadily falling angle, firing aimed shots at a rank-based interval only up to tick 170. Start
 * subscribes Run to the global enemy update. Run does nothing while paused, skips shooting while
 * GlobalCS.SpeakFlag is set, and runs the base collision checks each unpaused tick.
 */
using UnityEngine;

public class EN_2_008CS : EnemyBaseCS {
		public GameObject Enemy_Shot_Effect;
		public GameObject DropItem;
		float move_x_2;
		private float tama_ANG;
		private Quaternion tama_rotation;

		// Use this for initialization
		void Start () {
				// Curve angle in degrees; it starts at 270 and drops by 1 per curving tick.
				move_x_2 = 270;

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

				enemy_Life = 125;

		GlobalCS.GlobalUpDate_Enemy += new GlobalCS.Delegate(Run);
		}

		//----------------------------------アップデート---------------------------------------------------------------------
		void Run () {
		if (GlobalCS.PauseFlag) {
						/*処理停止*/
				} else {
						if (moveTime <= 80) {
								move_y = 0.1f;
						} else if (moveTime > 80 && moveTime <= 170) {
								// At 270 this yields (0, +0.1), which matches the straight climb.
								// Near 180, around tick 170, it yields about (+0.07, 0), so the
								// path bends from up to right.
								move_x = - (0.07f * Mathf.Cos(move_x_2 * Mathf.PI / 180));
								move_y = - (0.1f * Mathf.Sin(move_x_2 * Mathf.PI / 180));
								move_x_2--;
						} else if (moveTime > 170) {
								move_x = - (0.07f * Mathf.Cos(move_x_2 * Mathf.PI / 180));
								// move_y changes sign here, so as the angle falls from about 180
								// toward 90 the step turns from rightward back to upward.
								move_y = 0.1f * Mathf.Sin(move_x_2 * Mathf.PI / 180);
								move_x_2--;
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
					// moveTime is already incremented here. After tick 170 the reload keeps
					// cycling, but no shots spawn.
					if (moveTime <= 170) {
						Vector3 tarVect = new Vector3(GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0) - transform.position;
						tarVect.Normalize();

						tama_rotation = Quaternion.FromToRotation(
							Vector3.up, tarVect);
						tama_rotation.eulerAngles += new Vector3(0f, 0f, 180f);

						Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y - 0.5f, 0), tama_rotation);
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
