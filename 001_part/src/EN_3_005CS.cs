/*
 * Moves a small enemy up until moveTime passes 40, then through an 80-call arc and an 80-call
 * mirrored arc, then straight up. It aims single shots at the player while moveTime is at most
 * 170. Start sets the arc start angle, the rank-based fire interval and life, then subscribes Run
 * to the shared enemy update. Run moves, fires and passes collisions to base helpers.
 */
using UnityEngine;

public class EN_3_005CS : EnemyBaseCS
{
	public GameObject Enemy_Shot_Effect;
	public GameObject DropItem;

	private float move_x_2;
	private float move_x_3;

	float tama_ANG;
	Quaternion tama_rotation;

	void Start()
	{
		move_x_2 = 40.0f;
		// From 90° the first arc step is (0, 0.08). By 170° it is about (-0.079, 0.014), turning
		// left.
		move_x_3 = 90.0f;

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
		enemy_Life = 100.0f;
		GlobalCS.GlobalUpDate_Enemy += Run;
	}

	void Run()
	{
		if (GlobalCS.PauseFlag == false)
		{
			if (moveTime <= move_x_2)
			{
				move_y = 0.08f;
			}
			else if (moveTime > move_x_2 && moveTime <= move_x_2 + 80.0f)
			{
				move_x = 0.08f * Mathf.Cos(move_x_3 * Mathf.Deg2Rad);
				move_y = 0.08f * Mathf.Sin(move_x_3 * Mathf.Deg2Rad);
				move_x_3 += 1.0f;
			}
			else if (moveTime > move_x_2 + 80.0f && moveTime <= move_x_2 + 160.0f)
			{
				// With the y sign flipped, 170° to 250° bends the path back upward, ending near
				// (-0.027, 0.075).
				move_x = 0.08f * Mathf.Cos(move_x_3 * Mathf.Deg2Rad);
				move_y = -(0.08f * Mathf.Sin(move_x_3 * Mathf.Deg2Rad));
				move_x_3 += 1.0f;
			}
			else if(moveTime > move_x_2 + 160.0f)
			{
				move_x = 0.0f;
				move_y = 0.08f;
			}
			moveTime += 1.0f;
			transform.Translate(move_x, move_y, 0);
			GlobalCS.Rounding_Pos(gameObject);

			if (GlobalCS.SpeakFlag == false)
			{
				// Shooting stops while SpeakFlag is set, but movement does not. The first shot
				// waits 70 calls.
				Shot_Start_Time--;
				if (Shot_Start_Time <= 0)
				{
					Shot_Start_Time = ReStart_Shot_Time;
					if (moveTime <= 170.0f)
					{
						// Aims 0.5 above the player. FromToRotation turns up onto that direction,
						// and the 180° z offset is added on top.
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
		OnTriggerEnter2DBase(Run, DropItem);
	}
	void atariStay2D()
	{
		OnTriggerStay2DBase(Run, DropItem);
	}
}
