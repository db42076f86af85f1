/*
 * Enemy that drifts down with a small wobble and, outside speech, fires a volley whenever its shot
 * timer runs out. Each volley is one Enemy_Shot_Effect bullet aimed toward the player plus four
 * Enemy_Shot_Effect_2 bullets fanned around it.
 */
using UnityEngine;
public class BSShotSP_EX_8_2_1CS : EnemyBaseCS 
{		
	public GameObject Enemy_Shot_Effect;
	public GameObject Enemy_Shot_Effect_2;
	public GameObject DropItem;
	Quaternion tama_rotation;
	int _move_time;
	
	void Start () {
		StartBase ();
		switch (TitleCS.rankSelect) {
		case 4: 
			break;
		case 3: 
			break;
		case 2:
			break;
		case 1:
		default:
			break;
		}
		move_x = 0;
			move_y = -0.15f;
		ReStart_Shot_Time = 30;	
		enemy_Life = 6000;
		enemy_r = 1.75f;
		_move_time = 0;
		GlobalCS.GlobalUpDate_Enemy += Run;
	}
	void Run () {
		if (!GlobalCS.PauseFlag) 
		{
			// Overrides the -0.15 set in Start; every fourth update moves -0.10 and the others
			// move -0.06.
			move_y = -0.08f;

			_move_time++;
			if (_move_time % 4 == 0) {
				move_y -= 0.02f;
			} else {
				move_y += 0.02f;
			}
			transform.Translate (move_x, move_y, 0);
			GlobalCS.Rounding_Pos (gameObject);

			if (!GlobalCS.SpeakFlag) 
			{
				Shot_Start_Time--;			
				if (Shot_Start_Time <= 0) {
					// The aim direction runs from this enemy to the player position raised by
					// Shot_Coordinate_y.
					Vector3 diff = (new Vector3 (GlobalCS.Player_x, GlobalCS.Player_y + Shot_Coordinate_y, 0f) - transform.position).normalized;
					tama_rotation = Quaternion.FromToRotation (Vector3.up, diff);
					// The 180° turn makes the bullet's local down face the target.
					tama_rotation.eulerAngles += new Vector3 (0, 0, 180);
					Instantiate (Enemy_Shot_Effect, new Vector3 (transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);
						// Offsets build on the aim angle A: A+20, then A+40, then -60 gives A-20,
						// then A-40. With A at 200° the fan is 220, 240, 180 and 160.
						tama_rotation.eulerAngles += new Vector3 (0, 0, 20);
					Instantiate (Enemy_Shot_Effect_2, new Vector3 (transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);
					tama_rotation.eulerAngles += new Vector3 (0, 0, 20);
					Instantiate (Enemy_Shot_Effect_2, new Vector3 (transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);
						tama_rotation.eulerAngles -= new Vector3 (0, 0, 60);
						Instantiate (Enemy_Shot_Effect_2, new Vector3 (transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);
					tama_rotation.eulerAngles -= new Vector3 (0, 0, 20);
					Instantiate (Enemy_Shot_Effect_2, new Vector3 (transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);
						GLSoundCS.Sound_ShotNomal = true;
					// The timer restarts only after a volley has been fired.
					Shot_Start_Time = ReStart_Shot_Time;
				}
			}
			
			atari ();
			atariStay2D ();
		}
	}
	void atari () {
		OnTriggerEnter2DBase(Run, DropItem);
	}
	void atariStay2D () {
		OnTriggerStay2DBase(Run, DropItem);
	}
}
