/*
 * Runs a boss attack from two independent countdowns: a ring burst from the boss, repeated at a
 * rank-based interval, and a slow aimed shot from a fixed point. Start sets the timers, life and
 * time limit, and hooks Run onto GlobalCS.GlobalUpDate_Enemy. Run moves the boss and waits out
 * BossActStartTimer, then calls the base collision and time-limit handlers around Boss_Shot.
 */
using UnityEngine;

public class Boss_05_SP05CS : BossBase
{
	public GameObject Enemy_Shot;
	public GameObject Enemy_Shot_2;

	public GameObject DropItem1;//落とすアイテム1
	public GameObject DropItem2;//落とすアイテム2

	float Shot_Start_Time_02;
	float ReStart_Shot_Time_02;

	private Quaternion tama_rotation;
	private Quaternion tama_rotation_2;

	void Start()
	{
		StartBase();
		Shot_Start_Time = 170;
		ReStart_Shot_Time = 400;
		Shot_Start_Time_02 = 230;
		switch(TitleCS.rankSelect)
		{
		case 4:
			ReStart_Shot_Time_02 = 320;
			break;
		case 3:
			ReStart_Shot_Time_02 = 280;
			break;
		case 2:
			ReStart_Shot_Time_02 = 250;
			break;
		case 1:

		default:
			ReStart_Shot_Time_02 = 230;
			break;
		}
		enemy_Life = 12000;
		LocalBossTimer = 5940;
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
				GlobalCS.NoHoming = true;
				BossActStartTimer--;					
			}
		}

	}

	void Boss_Shot()//敵球幅する速度の関数を宣言。
	{
		//1個目弾発射
		Shot_Start_Time--;

		Shot_Start_Time_02--;
		// At 11 the ring heading is zeroed. Values 10 down to 0 then fire 11 shots, each 36
		// degrees past the last, so the eleventh reaches 396, the same heading as the first.
		if(Shot_Start_Time_02 == 11)
		{
			tama_rotation_2.eulerAngles = new Vector3(0,0,0);//zに玉の角度を増やす
		}
		else if(0f <= Shot_Start_Time_02 && Shot_Start_Time_02 <= 10)
		{
			tama_rotation_2.eulerAngles += new Vector3(0, 0, 36);//zに玉の角度を増やす
			//玉の角度を設定
			Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation_2);//rotation追加
		}
		else if(Shot_Start_Time_02 < 0)
		{
			// The reset happens at -1, so each ring cycle lasts ReStart_Shot_Time_02 + 1 calls,
			// for example 231 at rank 1.
			Shot_Start_Time_02 = ReStart_Shot_Time_02;
		}

		//ｚ軸を保管
		if(Shot_Start_Time < 0)
		{
			// Aims from the fixed point (-3, 3.5) rather than from the boss, and the shot spawns
			// there too. The first shot comes after 171 calls and later ones every 401.
			Vector3 diff = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y, 0) - new Vector3(-3,3.5F,0)).normalized;
			tama_rotation = Quaternion.FromToRotation (Vector3.up, diff);
			tama_rotation.eulerAngles += new Vector3(0, 0, 180);
			Instantiate(Enemy_Shot, new Vector3(-3,3.5F,0), tama_rotation);//角度を設定
			GLSoundCS.Sound_ShotNomal = true;

			Shot_Start_Time = ReStart_Shot_Time;

		}
	}
}
