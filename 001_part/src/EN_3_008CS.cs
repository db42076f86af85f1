/*
 * Falls straight while at or below the player's height and otherwise steers toward the player. It
 * shoots aimed single shots while at or above y -5. Start sets the rank-based interval and life
 * and subscribes Run to the shared enemy update. Run computes move_x and move_y, hands them to
 * MoveBase, fires, then passes collisions to the ItemMany base helpers using the same drop item
 * for both slots.
 */
using UnityEngine;

public class EN_3_008CS : EnemyBaseCS
{
	public GameObject Enemy_Shot_Effect;
	public GameObject DropItem;

	private float Coordinate_ang;

	float tama_ANG;
	Quaternion tama_rotation;

	void Start()
	{
		StartBase();

		switch(TitleCS.rankSelect)
		{
		case 4:
			ReStart_Shot_Time = 40;
			break;
		case 3:
			ReStart_Shot_Time = 30;
			break;
		case 2:
			ReStart_Shot_Time = 20;
			break;
		default:
			ReStart_Shot_Time = 10;
			break;
		}
		Shot_Start_Time = 70;
		enemy_Life = 250.0f;
		GlobalCS.GlobalUpDate_Enemy += Run;
	}

	void Run()
	{
		if (GlobalCS.PauseFlag == false)
		{
			if (GlobalCS.Player_y >= transform.position.y)
			{
				move_x = 0.0f;
				move_y = -0.050f;
			}
			else
			{
				//atan2
				Coordinate_ang = Mathf.Atan2((GlobalCS.Player_y - transform.position.y),
				                             (GlobalCS.Player_x - transform.position.x));
				// Heading comes from Atan2 of the offset to the player; the step is 0.05 plus
				// 0.001 in x. For example, a player directly below gives (0.001, -0.05).
				move_x = Mathf.Cos(Coordinate_ang) * 0.05f + 0.001f;
				move_y = Mathf.Sin(Coordinate_ang) * 0.05f;
			}
			moveTime += 1.0f;
			MoveBase();

			if (GlobalCS.SpeakFlag == false)
			{
				Shot_Start_Time--;
				if (Shot_Start_Time <= 0)
				{
					Shot_Start_Time = ReStart_Shot_Time;
					// Once below y -5 the timer keeps resetting, but no shot is made.
					if (transform.position.y >= -5.0f)
					{
						// Targets 0.5 above the player, with a 180° z offset added to the
						// rotation.
						Vector3 targetDir = new Vector3(GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0.0f) - transform.position;
						targetDir = targetDir.normalized;
						tama_rotation = Quaternion.FromToRotation(Vector3.up, targetDir);
						tama_rotation.eulerAngles += new Vector3(0.0f, 0.0f, 180.0f);
						Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y - 0.5f, 0.0f), tama_rotation);
						GLSoundCS.Sound_ShotNomal = true;
					}
				}
			}

			atari();
			atariStay2D();
		}
	}
	void atari()
	{
		ItemMany_OnTriggerEnter2DBase (Run, DropItem, DropItem, 1, 5);
	}
	void atariStay2D()
	{
		ItemMany_OnTriggerStay2DBase (Run, DropItem, DropItem, 1, 5);
	}
}
