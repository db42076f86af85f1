/*
 * Enemy that drifts down with a small wobble and, outside speech, fires a ring of eight
 * Enemy_Shot_Effect bullets at seeded random angles every ReStart_Shot_Time updates. Afterward it
 * passes Run and DropItem to the trigger routines.
 */
using UnityEngine;
public class BSShotSP_EX_8_1_1CS : EnemyBaseCS 
{		
	public GameObject Enemy_Shot_Effect;
	public GameObject DropItem;


	float tama_ANG;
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
			move_y = -0.08f;
		ReStart_Shot_Time = 10;	
		enemy_Life = 6000;
		tama_ANG = 0;
		enemy_r = 1.75f;
		_move_time = 0;
		GlobalCS.GlobalUpDate_Enemy += Run;
	}
	void Run () {
		if (!GlobalCS.PauseFlag) 
		{
			// Reset on each update: every fourth update moves -0.10 and the others move -0.06.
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
					Shot_Start_Time = ReStart_Shot_Time;
					for (int i = 0;i <= 7;i++) {
						// Seeding with StoryTime plus i repeats the same eight angles for a given
						// StoryTime, and it reseeds Unity's shared generator for any later Random
						// calls.
						Random.InitState (GlobalCS.StoryTime + i);
						tama_ANG = Random.Range (0f, 360f);
						tama_rotation.eulerAngles = new Vector3 (0, 0, tama_ANG);
						Instantiate (Enemy_Shot_Effect, new Vector3 (transform.position.x + Shot_Coordinate_x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);
					}
					GLSoundCS.Sound_ShotNomal = true;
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
