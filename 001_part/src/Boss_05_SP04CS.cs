/*
 * Drives one boss attack. Start picks rank-based pair spacing, sweep step, fan width and cycle
 * length, sets life and the time limit, and hooks Run onto GlobalCS.GlobalUpDate_Enemy. Run moves
 * the boss unless the game is paused, then waits out BossActStartTimer. After that, each call runs
 * the base collision and time-limit handlers around Boss_Shot. Boss_Shot counts Shot_Start_Time
 * down through fixed windows: a ten-shot ring, mirrored pairs sweeping one way, mirrored pairs
 * sweeping back, then aimed three-shot fans. At zero it restarts the countdown, and the angle
 * fields keep the sweep state between calls until that restart.
 */
using UnityEngine;

public class Boss_05_SP04CS : BossBase
{
	public GameObject Enemy_Shot;
	public GameObject Enemy_Shot_2;
	public GameObject Enemy_Shot_3;

	public GameObject DropItem1;//落とすアイテム1
	public GameObject DropItem2;//落とすアイテム2

	float Shot_Start_Time_02;
	float ReStart_Shot_Time_02;

	float tama_ANG;
	/// <summary>
	/// Sweep angle of the mirrored pairs, stepped by tama_ANG_3 once per pair. In Start only the
	/// rank-1/default branch sets it, to 80, so ranks 2 to 4 begin their first cycle at 0. Every
	/// restart sets it to 10.
	/// </summary>
	float tama_ANG_2;
	float tama_ANG_3;
	float tama_ANG_4;
	/// <summary>
	/// Spacing between pairs: a pair fires only when Shot_Start_Time is a multiple of this value.
	/// At rank 4 (10), the 130 to 81 window gives pairs at 130, 120, 110, 100 and 90.
	/// </summary>
	int set_rotaion;

	Quaternion tama_rotation;
	Quaternion tama_rotation_2;

	void Start()
	{
		StartBase();
		Shot_Start_Time = 170;

		switch(TitleCS.rankSelect)
		{
		case 4:
			set_rotaion = 10;
			tama_ANG_3 = 30;
			tama_ANG_4 = 8;
			ReStart_Shot_Time = 250;
			break;
		case 3:
			set_rotaion = 8;
			tama_ANG_3 = 25;
			tama_ANG_4 = 8;
			ReStart_Shot_Time = 210;
			break;
		case 2:
			set_rotaion = 6;
			tama_ANG_3 = 20;
			tama_ANG_4 = 7;
			ReStart_Shot_Time = 190;
			break;
		// Case 1 has no body, so it shares the default branch with any unlisted rank.
		case 1:

		default:
			set_rotaion = 4;
			tama_ANG_2 = 80;
			tama_ANG_3 = 15;
			tama_ANG_4 = 5;
			ReStart_Shot_Time = 170;
			break;
		}
		Shot_Start_Time_02 = 160;
		ReStart_Shot_Time_02 = 60;
		tama_ANG = 0;
		enemy_Life = 12000;
		LocalBossTimer = 3600;
		GlobalCS.BossLifeGauge = enemy_Life; //ボスのライフゲージへの移動


		//デリゲート登録
		GlobalCS.GlobalUpDate_Enemy += new GlobalCS.Delegate(Run); 
	}

	void Run()
	{
		if(!GlobalCS.PauseFlag)
		{
			Boss_MoveBase();
		}

		// Movement goes on during dialogue, but the entry countdown and the attacks also wait for
		// SpeakFlag to clear.
		if(!GlobalCS.PauseFlag && !GlobalCS.SpeakFlag)
		{
			if(BossActStartTimer < 0)
			{
				GlobalCS.NoHoming = false;
				//敵に当たったら自分消滅デリゲート
				OnTriggerEnter2DBase(new GlobalCS.Delegate (Run),DropItem1,DropItem2,5,10);	

				//物がくっついたデリゲート
				OnTriggerStay2DBase(new GlobalCS.Delegate (Run),DropItem1,DropItem2,5,10);	
				Boss_Shot ();
				BossTimerEndBase(new GlobalCS.Delegate (Run),DropItem1,DropItem2,5,10);	
			}
			else
			{
				// NoHoming stays true while the entry countdown runs and is cleared once the boss
				// starts acting.
				GlobalCS.NoHoming = true;
				BossActStartTimer--;					
			}
		}

	}

	void Boss_Shot()//敵球幅する速度の関数を宣言。
	{
			Shot_Start_Time--;

			// Start sets 170, so the first ring begins after 20 calls. After a restart the wait is
			// ReStart_Shot_Time minus 150, for example 100 at rank 4.
			if(Shot_Start_Time <= 150)
			{
				// Fires one shot per call at 0, 36, ..., 324 degrees, so the ring is ten shots
				// over ten calls. tama_ANG then stays at 360 until the restart.
				if(tama_ANG < 360)
				{
					tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);//ｚに玉の角度を増やす
					//玉の角度を設定
					Instantiate(Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation);//rotation追加
					tama_ANG += 36;//玉の角を加えて玉を回転する
					GLSoundCS.Sound_ShotNomal = true;
				}
				// At rank 1 (spacing 4, step 15) this fires 12 pairs at 128 down to 84. Each pair
				// goes at +a and -a, then a drops by 15, so the pairs close toward the centre line
				// and cross it.
				if(Shot_Start_Time <= 130 && Shot_Start_Time > 80 && Shot_Start_Time % set_rotaion == 0)
				{
					tama_rotation_2.eulerAngles = new Vector3(0, 0, tama_ANG_2);//ｚに玉の角度を増やす
					//玉の角度を設定
					Instantiate(Enemy_Shot_3, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation_2);//rotation追加
					tama_rotation_2.eulerAngles = new Vector3(0, 0, -tama_ANG_2);//ｚに玉の角度を増やす
					//玉の角度を設定
					Instantiate(Enemy_Shot_3, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation_2);//rotation追加
					tama_ANG_2 -= tama_ANG_3;//玉の角を加えて玉を回転する
					GLSoundCS.Sound_ShotNomal = true;
				}
				else if(Shot_Start_Time <= 80 && Shot_Start_Time > 30 && Shot_Start_Time % set_rotaion == 0)
				{
					tama_rotation_2.eulerAngles = new Vector3(0, 0, tama_ANG_2);//ｚに玉の角度を増やす
					//玉の角度を設定
					Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation_2);//rotation追加
					tama_rotation_2.eulerAngles = new Vector3(0, 0, -tama_ANG_2);//ｚに玉の角度を増やす
					//玉の角度を設定
					Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation_2);//rotation追加
					tama_ANG_2 += tama_ANG_3;//玉の角を加えて玉を回転する
					GLSoundCS.Sound_ShotNomal = true;
				}
				else if(Shot_Start_Time <= 30 && Shot_Start_Time > 10 && Shot_Start_Time % Mathf.Min(set_rotaion * 5, 30) == 0)
				{
					// The step is capped at 30, so every rank fires at least one volley in this window.
					// 向きを変える
					Vector3 diff = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y - Shot_Coordinate_y, 0) - this.transform.position).normalized;
					tama_rotation_2 = Quaternion.FromToRotation (Vector3.up, diff);
					// FromToRotation maps up onto diff, so adding 180 degrees about z points the
					// prefab's down axis at the player instead.
					tama_rotation_2.eulerAngles += new Vector3(0, 0, 180);
					Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation_2);
					// Places the two Enemy_Shot_3 shots tama_ANG_4 either side of the aimed
					// Enemy_Shot_2. At rank 1 (5) the rotation goes -5, then +10, ending at +5.
					tama_rotation_2.eulerAngles += new Vector3(0, 0, -tama_ANG_4);
					Instantiate(Enemy_Shot_3, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation_2);
					tama_rotation_2.eulerAngles += new Vector3(0, 0, tama_ANG_4 * 2);
					Instantiate(Enemy_Shot_3, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation_2);
					GLSoundCS.Sound_ShotNomal = true;
				}
				
				// Zero is also below 150, so the restart runs inside this block and resets the
				// ring and sweep state for the next cycle.
				if(Shot_Start_Time <= 0)
				{
					tama_ANG = 0;
					tama_ANG_2 = 10;
					Shot_Start_Time = ReStart_Shot_Time;
				}
			}
	}
}
