/*
 * Moves a small enemy down at 0.07 per tick until it is below y -4 or reaches tick 170, then
 * drifts up and to the right at 0.025 per axis. Start sets a rank-based reload, a 70-tick delay
 * before the first shot and 75 life, then subscribes Run to the global enemy update. Run does
 * nothing while paused, passes the velocity to MoveBase, fires aimed shots unless
 * GlobalCS.SpeakFlag is set, and runs the base collision checks every unpaused tick.
 */
using UnityEngine;

public class EN_3_002CS : EnemyBaseCS {
	public GameObject Enemy_Shot_Effect;
	public GameObject DropItem;
	private float Coordinate_ang;
	private float tama_ANG;
	private Quaternion tama_rotation;

	// Use this for initialization
	void Start () {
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

		enemy_Life = 75;

		GlobalCS.GlobalUpDate_Enemy += new GlobalCS.Delegate(Run);
	}

	//----------------------------------アップデート---------------------------------------------------------------------
	void Run () {
		if (GlobalCS.PauseFlag) {
			/*処理停止*/
		} else {
				// Below y -4 the enemy stops and hovers until tick 170.
				if (transform.position.y >= -4f && moveTime < 170) {
						move_x = 0f;
						move_y = -0.07f;
				} else {
						move_x = 0f;
						move_y = 0f;
				}
				
				// Applied after the descent check, so from tick 170 the drift wins even
				// mid-descent.
				if (moveTime >= 170) {
						move_x = 0.025f;
						move_y = 0.025f;
				}

				moveTime++;
				MoveBase();
				
				if (GlobalCS.SpeakFlag) {
						/*移動及び処理しない*/
				} else {
						Shot_Start_Time--;
						if (Shot_Start_Time <= 0) {
								// The reload happens before the height check, so a shot due while
								// the enemy is below y -5 is dropped.
								Shot_Start_Time = ReStart_Shot_Time;
								
								if (transform.position.y >= -5f) {
										Vector3 tarVect = new Vector3 (GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0) - transform.position;
										tarVect.Normalize ();
										tama_rotation = Quaternion.FromToRotation (Vector3.up, tarVect);
										// Rotated 180 degrees about z so the shot's local down
										// axis faces the point 0.5 above the player.
										tama_rotation.eulerAngles += new Vector3 (0f, 0f, 180f);
										Instantiate (Enemy_Shot_Effect, new Vector3 (transform.position.x, transform.position.y - 0.5f, 0), tama_rotation);
										GLSoundCS.Sound_ShotNomal = true;
								}
						}
				}
				
				atari ();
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
