/*
 * Moves a fast enemy left until moveTime passes 37, through an upward U-turn, then right. It fires
 * an aimed shot whenever its short rank-based timer expires, with no position limit. Start sets
 * the turn start angle, interval and life and subscribes Run to the shared enemy update. Run
 * moves, fires, then passes collisions to base helpers.
 */
using UnityEngine;

public class EN_4_004CS : EnemyBaseCS
{
	public GameObject Enemy_Shot_Effect;
	public GameObject DropItem;

	private float move_x_2;
	private float move_x_3;

	float tama_ANG;
	Quaternion tama_rotation;

	void Start()
	{
		move_x_2 = 37.0f;
		move_x_3 = 90;

		StartBase();

		switch(TitleCS.rankSelect)
		{
		case 4:
			ReStart_Shot_Time = 10;
			break;
		case 3:
			ReStart_Shot_Time = 8;
			break;
		case 2:
			ReStart_Shot_Time = 5;
			break;
		default:
			ReStart_Shot_Time = 3;
			break;
		}
		Shot_Start_Time = 20;
		enemy_Life = 40.0f;
		GlobalCS.GlobalUpDate_Enemy += Run;
	}

	void Run()
	{
		if (GlobalCS.PauseFlag == false)
		{
			if (moveTime <= move_x_2)
			{
				move_x = -0.15f;
				move_y = 0.0f;
			}
			else if (move_x_3 <= 270)
			{
				// The angle runs from 90° to 270° in 5° steps, 37 calls in all. The step is
				// (-0.175, 0) at 90°, (0, 0.175) at 180° and (0.175, 0) at 270°.
				move_x = -(0.175f * Mathf.Sin(move_x_3 * Mathf.Deg2Rad));
				move_y = -(0.175f * Mathf.Cos(move_x_3 * Mathf.Deg2Rad));
				move_x_3 = move_x_3 + 5.0f;
			}
			else
			{
				move_x = 0.15f;
				move_y = 0.0f;
			}
			moveTime = moveTime + 1.0f;
			transform.Translate(move_x, move_y, 0);
			GlobalCS.Rounding_Pos(gameObject);

			if (GlobalCS.SpeakFlag == false)
			{
				// The first shot waits 20 calls. After that a shot fires every 3 to 10 calls,
				// depending on rank.
				Shot_Start_Time--;
				if (Shot_Start_Time <= 0)
				{
					Shot_Start_Time = ReStart_Shot_Time;
					// Aims 0.5 above the player, with a 180° z offset added to the rotation.
					Vector3 targetDir = new Vector3(GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0.0f) - transform.position;
					targetDir = targetDir.normalized;
					tama_rotation = Quaternion.FromToRotation(Vector3.up, targetDir);
					tama_rotation.eulerAngles += new Vector3(0, 0, 180);
					Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y - 0.5f, 0.0f), tama_rotation);
					GLSoundCS.Sound_ShotNomal = true;
				}
			}

			atari();
			atariStay2D();
		}
	}
	void atari()
	{
		OnTriggerEnter2DBase(Run, DropItem);
	}
	void atariStay2D()
	{
		OnTriggerStay2DBase(Run, DropItem);
	}
}
