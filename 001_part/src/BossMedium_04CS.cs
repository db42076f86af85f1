/*
 * Runs a mid-boss from the shared enemy update. It sinks to y 3.5, then alternates 150-call rests
 * with slides between x 1.25 and -7.5. It fires triple shots while sliding and turning 12-way
 * rings while resting. After 3000 calls it climbs, and above y 11 it sets the shared boss life
 * gauge to zero. Run moves the boss, passes collisions and the timer to base helpers with both
 * drop items, then calls Boss_Shot.
 */
using UnityEngine;

public class BossMedium_04CS : BossMediumBaseCS
{
	public GameObject Enemy_Shot;
	public GameObject Enemy_Shot_02;
	public GameObject DropItem1;
	public GameObject DropItem2;

	float tama_ANG;
	Quaternion tama_rotation;

	int _move_time;
	float _move_x;
	float _move_y;

	/// <summary>
	/// Counts rest calls. At 150 a slide starts, and reaching an x edge resets it to 0. Boss_Shot
	/// reads it to choose triple shots (150 or more) or rings (below 150).
	/// </summary>
	int move_time_2;
	/// <summary>
	/// False slides right to x 1.25; true slides left to x -7.5.
	/// </summary>
	bool x_moveFlag;
	int Shot_Start_Time_2;
	int ReStart_Shot_Time_2;

	void Start()
	{
		StartBase();

		enemy_r = 0.200f;
		Shot_Start_Time_2 = 170;

		// Among ranks 2 to 4, larger values give longer intervals. Any other value gets the
		// shortest, 25 and 4 calls.
		switch(TitleCS.rankSelect)
		{
		case 4:
			ReStart_Shot_Time = 45;
			ReStart_Shot_Time_2 = 10;
			break;
		case 3:
			ReStart_Shot_Time = 40;
			ReStart_Shot_Time_2 = 8;
			break;
		case 2:
			ReStart_Shot_Time = 35;
			ReStart_Shot_Time_2 = 6;
			break;
		default:
			ReStart_Shot_Time = 25;
			ReStart_Shot_Time_2 = 4;
			break;
		}
		Shot_Coordinate_y = -0.500f;
		enemy_r = 0.825f;
		tama_ANG = 0.0f;
		_move_time = 0;
		_move_x = 0.0f;
		_move_y = 0.0f;
		x_moveFlag = false;

		//ボス戦タイマー設定
		LocalBossTimer = 60 * 60;
		//HP設定
		enemy_Life = 8500.0f;
		GlobalCS.BossLifeGauge = enemy_Life;
		GlobalCS.GlobalUpDate_Enemy += Run;
	}

	void Run()
	{
		// While paused nothing in Run executes, so every counter holds its value.
		if (GlobalCS.PauseFlag == false)
		{
			if (_move_time <= 50 * 60)
			{
				//移動（Y）
				if (transform.position.y >= 3.50f)
				{
					_move_y = -0.050f;
				}
				else
				{
					_move_y = 0.0f;
				}

				//移動（X）
				if (move_time_2 >= 150)
				{
					// On the call that reaches an edge, _move_x keeps its sliding value; the
					// following rest calls set it to zero.
					if (transform.position.x <= -7.5f && x_moveFlag == true)
					{
						move_time_2 = 0;
						x_moveFlag = false;
					}
					else if (x_moveFlag == false)
					{
						_move_x = 0.10f;
					}

					if (transform.position.x >= 1.25f && x_moveFlag == false)
					{
						move_time_2 = 0;
						x_moveFlag = true;
					}
					else if (x_moveFlag == true)
					{
						_move_x = -0.10f;
					}
				}
				else
				{
					_move_x = 0.0f;
					move_time_2++;
				}
			}
			else
			{
				if(transform.position.y > 11.0f)
				{
					GlobalCS.BossLifeGauge = 0.0f;
				}
				_move_x = 0.0f;
				_move_y = 0.05f;
			}

			_move_time++;

			Boss_MoveBase_SP(_move_x, _move_y);
			OnTriggerEnter2DBase(Run, DropItem1, DropItem2, 1, 15);
			OnTriggerStay2DBase(Run, DropItem1, DropItem2, 1, 15);
			Boss_Shot();

			BossTimerEndBase(Run, DropItem1, DropItem2, 1, 15);
		}
	}

	void Boss_Shot()
	{
		Shot_Start_Time--;
		if (Shot_Start_Time <= 0)
		{
			Shot_Start_Time = ReStart_Shot_Time;
			if (move_time_2 >= 150)
			{
				Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y, 0.0f), transform.rotation);
				Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y, 0.0f), transform.rotation);
				Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y, 0.0f), transform.rotation);
				GLSoundCS.Sound_ShotNomal = true;
			}
		}

		Shot_Start_Time_2--;
		// Starts at 170, so the first ring waits 170 calls.
		if (Shot_Start_Time_2 == 0)
		{
			Shot_Start_Time_2 = ReStart_Shot_Time_2;
			if (move_time_2 < 150)
			{
				// Twelve shots 30° apart fill the circle. Adding 5° afterward turns each ring, so
				// after a ring at 30 to 360 the next starts at 395.
				for (int i = 1; i <= 12; i++)
				{
					tama_ANG += 30;
					tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
					Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);
				}
				tama_ANG += 5;
				GLSoundCS.Sound_ShotNomal = true;
			}
		}
	}
}
