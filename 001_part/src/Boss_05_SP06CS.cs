/*
 * Runs a final boss attack built from four independent countdowns in Boss_Shot. Start sets their
 * first values, the rank-based repeat times, life 25000 and the time limit, and hooks Run onto
 * GlobalCS.GlobalUpDate_Enemy. Run holds the boss in place through the base class and uses its
 * final-boss collision and effect handlers. It also lowers Application.targetFrameRate to 30 once
 * life reaches zero. In Boss_Shot, one countdown fires a single shot and one rains bullets from
 * the top, more of them as life falls. Another fires an aimed shot from a fixed point, and the
 * last drops a slanted row of six aimed bullets at a seeded position.
 */
using UnityEngine;

public class Boss_05_SP06CS : BossBase
{
	public GameObject Enemy_Shot;
	public GameObject Enemy_Shot_2;
	public GameObject Enemy_Shot_3;
	public GameObject Enemy_Shot_4;
	public GameObject Enemy_Shot_5;
	public GameObject Enemy_Shot_6;
	public GameObject Enemy_Shot_7;


	public GameObject DropItem1;//落とすアイテム1
	public GameObject DropItem2;//落とすアイテム2

	int Shot_Start_Time_02;
	int ReStart_Shot_Time_02;

	/// <summary>
	/// Rain countdown: only values 10 down to 0 do any work, and its restart value (10 to 16) sets
	/// the gap between bursts.
	/// </summary>
	int Shot_Start_Time_03;
	int ReStart_Shot_Time_03;

	int Shot_Start_Time_04;
	int ReStart_Shot_Time_04;

	float tama_ANG_3;

	/// <summary>
	/// Counts the row volleys and seeds Random for each one, so the n-th volley always lands in the
	/// same place for the same n.
	/// </summary>
	int tama_ANG_time;
	float tama_Pos_x;
	float tama_Pos_y;

	Quaternion tama_rotation;
	/// <summary>
	/// Scratch vector shared by both aimed attacks; each one recomputes it before use, so nothing
	/// carries from one to the other.
	/// </summary>
	Vector3 diff;

	void Start()
	{
		StartBase();
		Shot_Start_Time = 170;
		Shot_Start_Time_02 = 200;
		Shot_Start_Time_03 = 170;
		Shot_Start_Time_04 = 170;

		ReStart_Shot_Time_04 = 170;
		switch(TitleCS.rankSelect)
		{
		case 4:
			ReStart_Shot_Time = 300;
			ReStart_Shot_Time_02 = 550;
			ReStart_Shot_Time_03 = 16;
			break;
		case 3:
			ReStart_Shot_Time = 260;
			ReStart_Shot_Time_02 = 520;
			ReStart_Shot_Time_03 = 14;
			break;
		case 2:
			ReStart_Shot_Time = 230;
			ReStart_Shot_Time_02 = 480;
			ReStart_Shot_Time_03 = 12;
			break;
		case 1:

		default:
			ReStart_Shot_Time = 50;
			ReStart_Shot_Time_02 = 450;
			ReStart_Shot_Time_03 = 10;
			break;
		}

		tama_ANG_time = 0;
		
		tama_Pos_x = 0;
		tama_Pos_y = 0;

		enemy_Life = 25000;
		LocalBossTimer = 7200;
		GlobalCS.BossLifeGauge = enemy_Life; //ボスのライフゲージへの移動


		//デリゲート登録
		GlobalCS.GlobalUpDate_Enemy += new GlobalCS.Delegate(Run); 
	}

	void Run()
	{
		if(!GlobalCS.PauseFlag)
		{
			Boss_Move_Stop_Base();
		}

		if(!GlobalCS.PauseFlag && !GlobalCS.SpeakFlag)
		{
			if(BossActStartTimer < 0)
			{
				GlobalCS.NoHoming = false;
				//敵に当たったら自分消滅デリゲート
				OnTriggerEnter_Last2DBase(new GlobalCS.Delegate (Run),DropItem1,DropItem2,5,10);	

				//物がくっついたデリゲート
				OnTriggerStay_Last2DBase(new GlobalCS.Delegate (Run),DropItem1,DropItem2,5,10);	
				Boss_LastEffct(new GlobalCS.Delegate (Run),DropItem1,DropItem2,5,10);	
				Boss_Shot ();
				BossTimerEndBase(new GlobalCS.Delegate (Run),DropItem1,DropItem2,5,10);	

				// This runs on every call while life stays at or below zero and the boss keeps
				// running; nothing in this class raises the frame rate again.
				if(enemy_Life <= 0)
				{
					Application.targetFrameRate = 30;
				}
			}
			else
			{
				GlobalCS.NoHoming = true;
				BossActStartTimer--;					
			}
		}

	}

	void Boss_Shot()//敵球幅する速度の関数を宣言。
	{
		//1個目弾発射

		Shot_Start_Time_04--;
		// Boss_Shot never resets this counter, so Enemy_Shot fires once, on the 170th call, and
		// the count keeps falling below zero afterwards.
		if(Shot_Start_Time_04 == 0)
		{
			Instantiate(Enemy_Shot, new Vector3(-3, 3, 0), this.transform.rotation);//rotation追加
		}

		Shot_Start_Time_03--;
		// Starting at 170, the rain begins after 160 calls. After each restart, values above 10
		// are quiet: five calls (15 to 11) at rank 4's 16, none at rank 1's 10.
		if(Shot_Start_Time_03 <= 10)
		{
			if(Shot_Start_Time_03 <= 0)
			{
				// The switches below then see the restart value (10 to 16), which matches no case,
				// so in the banded branches the reset call spawns nothing.
				Shot_Start_Time_03 = ReStart_Shot_Time_03;
			}

			// The bands are tested from the lowest life upward, so each one covers life above the
			// previous threshold. Lower life matches more of the values 1 to 8 per burst: 8 shots
			// at or below 3000, down to 2 at or below 18500.
			if(enemy_Life <= 3000)
			{
				switch (Shot_Start_Time_03)
				{
				case 1:
					// Reseeding just before Random.Range makes x depend only on GlobalCS.StoryTime
					// and this band's multiplier. The prefab cycles Shot_3, 4, 5, 6 by countdown
					// value.
					Random.seed = GlobalCS.StoryTime;
					Instantiate(Enemy_Shot_3, new Vector3(Random.Range (-9.20f,3.30f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 2:
					Random.seed = GlobalCS.StoryTime;
					Instantiate(Enemy_Shot_4, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 3:
					Random.seed = GlobalCS.StoryTime;
					Instantiate(Enemy_Shot_5, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 4:
					Random.seed = GlobalCS.StoryTime;
					Instantiate(Enemy_Shot_6, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 5:
					Random.seed = GlobalCS.StoryTime;
					Instantiate(Enemy_Shot_3, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 6:
					Random.seed = GlobalCS.StoryTime;
					Instantiate(Enemy_Shot_4, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 7:
					Random.seed = GlobalCS.StoryTime;
					Instantiate(Enemy_Shot_5, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 8:
					Random.seed = GlobalCS.StoryTime;
					Instantiate(Enemy_Shot_6, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				default:
					break;
				}
			}
			else if(enemy_Life <= 6000)
			{
				switch (Shot_Start_Time_03)
				{
				case 1:
					Random.seed = GlobalCS.StoryTime * 2;
					Instantiate(Enemy_Shot_3, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 2:
					Random.seed = GlobalCS.StoryTime * 2;
					Instantiate(Enemy_Shot_4, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 3:
					Random.seed = GlobalCS.StoryTime * 2;
					Instantiate(Enemy_Shot_5, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 4:
					Random.seed = GlobalCS.StoryTime * 2;
					Instantiate(Enemy_Shot_6, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 5:
					Random.seed = GlobalCS.StoryTime * 2;
					Instantiate(Enemy_Shot_3, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 6:
					Random.seed = GlobalCS.StoryTime * 2;
					Instantiate(Enemy_Shot_4, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 7:
					Random.seed = GlobalCS.StoryTime * 2;
					Instantiate(Enemy_Shot_5, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				default:
					break;
				}
			}
			else if(enemy_Life <= 9000)
			{
				switch (Shot_Start_Time_03)
				{
				case 1:
					Random.seed = GlobalCS.StoryTime * 3;
					Instantiate(Enemy_Shot_3, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 2:
					Random.seed = GlobalCS.StoryTime * 3;
					Instantiate(Enemy_Shot_4, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 3:
					Random.seed = GlobalCS.StoryTime * 3;
					Instantiate(Enemy_Shot_5, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 4:
					Random.seed = GlobalCS.StoryTime * 3;
					Instantiate(Enemy_Shot_6, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 5:
					Random.seed = GlobalCS.StoryTime * 3;
					Instantiate(Enemy_Shot_3, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 6:
					Random.seed = GlobalCS.StoryTime * 3;
					Instantiate(Enemy_Shot_4, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				default:
					break;
				}
			}
			else if(enemy_Life <= 12500)
			{
				switch (Shot_Start_Time_03)
				{
				case 1:
					Random.seed = GlobalCS.StoryTime * 4;
					Instantiate(Enemy_Shot_3, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 2:
					Random.seed = GlobalCS.StoryTime * 4;
					Instantiate(Enemy_Shot_4, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 3:
					Random.seed = GlobalCS.StoryTime * 4;
					Instantiate(Enemy_Shot_5, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 4:
					Random.seed = GlobalCS.StoryTime * 4;
					Instantiate(Enemy_Shot_6, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 5:
					Random.seed = GlobalCS.StoryTime * 4;
					Instantiate(Enemy_Shot_3, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				default:
					break;
				}
			}
			else if(enemy_Life <= 15000)
			{
				switch (Shot_Start_Time_03)
				{
				case 1:
					Random.seed = GlobalCS.StoryTime * 5;
					Instantiate(Enemy_Shot_3, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 2:
					Random.seed = GlobalCS.StoryTime * 5;
					Instantiate(Enemy_Shot_4, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 3:
					Random.seed = GlobalCS.StoryTime * 5;
					Instantiate(Enemy_Shot_5, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 4:
					Random.seed = GlobalCS.StoryTime * 5;
					Instantiate(Enemy_Shot_6, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				default:
					break;
				}
			}
			else if(enemy_Life <= 17500)
			{
				switch (Shot_Start_Time_03)
				{
				case 1:
					Random.seed = GlobalCS.StoryTime * 6;
					Instantiate(Enemy_Shot_3, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 2:
					Random.seed = GlobalCS.StoryTime * 6;
					Instantiate(Enemy_Shot_4, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 3:
					Random.seed = GlobalCS.StoryTime * 6;
					Instantiate(Enemy_Shot_5, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				default:
					break;
				}
			}
			else if(enemy_Life <= 18500)
			{
				switch (Shot_Start_Time_03)
				{
				case 1:
					Random.seed = GlobalCS.StoryTime * 7;
					Instantiate(Enemy_Shot_3, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				case 2:
					Random.seed = GlobalCS.StoryTime * 7;
					Instantiate(Enemy_Shot_4, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
					break;
				default:
					break;
				}
			}
			else
			{
				// Above 18500 there is no switch, so one Enemy_Shot_3 spawns on every call of the
				// window, including the reset call: 11 per burst at rank 4 and 10 at rank 1.
				Random.seed = GlobalCS.StoryTime * 8;
				Instantiate(Enemy_Shot_3, new Vector3(Random.Range (-9.2f,3.3f), 7.2f, 0), this.transform.rotation);//rotation追加
			}

			// The sound flag is raised on every call in the window, even when the switch value
			// spawns nothing.
			GLSoundCS.Sound_ShotNomal = true;
		}

		Shot_Start_Time_02--;
		// Fires when the count reaches 0: first after 200 calls, then every ReStart_Shot_Time_02
		// calls (450 to 550), aimed from and spawned at (-3, 1).
		if(Shot_Start_Time_02 <= 0)
		{
			Shot_Start_Time_02 = ReStart_Shot_Time_02;

			//玉の軌道を確保
			diff = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y, 0) - new Vector3(-3, 1, 0)).normalized;
			tama_rotation = Quaternion.FromToRotation (Vector3.up, diff);
			// Adding 180 degrees points the prefab's down axis, rather than its up axis, at the
			// player.
			tama_rotation.eulerAngles += new Vector3(0, 0, 180);
			Instantiate(Enemy_Shot_2, new Vector3(-3, 1, 0), tama_rotation);//rotation追加
			GLSoundCS.Sound_ShotNomal = true;
		}

		//ｚ軸を保管
		Shot_Start_Time--;
		// The first volley comes after 170 calls, then one every ReStart_Shot_Time calls (50 at
		// rank 1, 300 at rank 4).
		if(Shot_Start_Time <= 0)
		{
			Shot_Start_Time = ReStart_Shot_Time;
			tama_ANG_time++;

			//玉の発射場所決定
			Random.seed = tama_ANG_time;
			tama_Pos_x = Random.Range(-8.70f,2.90f);
			
			Random.seed = tama_ANG_time + 1;
			tama_Pos_y = Random.Range(0.01f,1.00f);
			

			// Aims from the row's first bullet at (tama_Pos_x, 7.2). All six bullets share this
			// rotation, even though the others sit off to the right.
			diff = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y, 0) - new Vector3(tama_Pos_x, 7.2f, 0)).normalized;
			tama_rotation = Quaternion.FromToRotation (Vector3.up, diff);
			tama_rotation.eulerAngles += new Vector3(0, 0, 180);
			Instantiate(Enemy_Shot_7, new Vector3(tama_Pos_x , 7.2f, 0), tama_rotation);
			// Each bullet sits 0.3 further right and tama_Pos_y * 0.1 higher than the last. With
			// tama_Pos_y = 0.5, the sixth is at tama_Pos_x + 1.5, height 7.45.
			Instantiate(Enemy_Shot_7, new Vector3(tama_Pos_x + 0.3f , 7.2f + tama_Pos_y * 0.1f, 0), tama_rotation);
			Instantiate(Enemy_Shot_7, new Vector3(tama_Pos_x + 0.6f , 7.2f + tama_Pos_y * 0.2f, 0), tama_rotation);
			Instantiate(Enemy_Shot_7, new Vector3(tama_Pos_x + 0.9f , 7.2f + tama_Pos_y * 0.3f, 0), tama_rotation);
			Instantiate(Enemy_Shot_7, new Vector3(tama_Pos_x + 1.2f , 7.2f + tama_Pos_y * 0.4f, 0), tama_rotation);
			Instantiate(Enemy_Shot_7, new Vector3(tama_Pos_x + 1.5f , 7.2f + tama_Pos_y * 0.5f, 0), tama_rotation);
			GLSoundCS.Sound_ShotNomal = true;
		}

	}
}
