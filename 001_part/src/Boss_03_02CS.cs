/*
 * Runs one boss stage. Start sets life, timers and the shot interval, then subscribes Run to the
 * shared enemy update event, so the boss acts only on that event's ticks. Run moves the boss
 * whenever the game is unpaused, but it holds still during speech and waits out BossActStartTimer
 * with homing off. Once active, each tick handles collisions, fires a volley through Boss_Shot
 * when its counter runs out, and checks the boss timer.
 */
using UnityEngine;
using UnityEngine.UI;

public class Boss_03_02CS : BossBase
{

	//敵の弾プレハブを格納する
	public GameObject Enemy_Shot;
	public GameObject Enemy_Shot_2;

	public GameObject DropItem1;
	public GameObject DropItem2;
    //角度用    
    private float tama_ANG;
    /// <summary>
    /// Reused for each volley. It is rebuilt from the player's position at the start of every
    /// volley, so no angle carries over.
    /// </summary>
    private Quaternion tama_rotation;

	// Use this for initialization

	void Start()
	{
		StartBase();		 
		
		// The first volley comes once Boss_Shot has run 170 times after the boss starts acting.
		Shot_Start_Time = 170;

		// Every rank, including the default, gets 35, so the time between volleys does not depend
		// on difficulty.
		switch (TitleCS.rankSelect)
		{
			case 1: ReStart_Shot_Time = 35; break; //弾発射次回までの時間  
            case 2: ReStart_Shot_Time = 35; break; //弾発射次回までの時間  
            case 3: ReStart_Shot_Time = 35; break; //弾発射次回までの時間  
            case 4: ReStart_Shot_Time = 35; break; //弾発射次回までの時間  
            default: ReStart_Shot_Time = 35; break; //弾発射次回までの時間  
        }
        //発射角度  
        tama_ANG = 0;

		enemy_Life = 5000f;

		LocalBossTimer = 3000;//ボスタイマー
		GlobalCS.BossLifeGauge = enemy_Life;	//ボスのライフゲージを更新		 

		// Subscribed last so that life, timers and the gauge are already set before Run's first
		// tick.
		GlobalCS.GlobalUpDate_Enemy += Run;

	}


	void Run()
	{

          
		//共通のゲームポーズならストップ        
		if (!GlobalCS.PauseFlag)
		{
			Boss_MoveBase();
		}
		if (!GlobalCS.PauseFlag && !GlobalCS.SpeakFlag)
		{
			//ボスが行動開始したら    
			if (BossActStartTimer < 0)
			{
				GlobalCS.NoHoming = false;//誘導ON

				//ONTriggerEnter  
				OnTriggerEnter2DBase(Run, DropItem1, DropItem2, 5, 10);
				OnTriggerStay2DBase(Run, DropItem1, DropItem2, 5, 10);
                  
				Boss_Shot();
            
				//ボスタイマーが０になったら退場開始
				BossTimerEndBase(Run, DropItem1, DropItem2, 5, 10);

			}
			else
			{
				GlobalCS.NoHoming = true;//誘導OFF
				//行動前
				BossActStartTimer--;


			}

		}

	}



    void Boss_Shot()
    {

        //発射開始の時間になったら弾を生成    
        Shot_Start_Time--;
        // Fires when the counter reaches zero or below. After the reset to 35, the next volley
        // follows 35 calls later.
        if (Shot_Start_Time <= 6 && Shot_Start_Time <= 0)
        {
            Vector3 vec_px = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y + Shot_Coordinate_y , 0) - this.transform.position).normalized;
            tama_rotation = Quaternion.FromToRotation(Vector3.up, vec_px);//ベクトル方向に回転させる
            // Adds half a turn to the aimed rotation before any spread offsets are applied.
            tama_rotation.eulerAngles += new Vector3(0, 0, 180);//弾だけ後ろ向きで回転


            Instantiate(Enemy_Shot , new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y , 0), tama_rotation);
            tama_rotation.eulerAngles += new Vector3(0, 0, 10);//数を回転数分プラスしながら増やしていく
            Instantiate(Enemy_Shot_2, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

            tama_rotation.eulerAngles += new Vector3(0, 0, 10);//数を回転数分プラスしながら増やしていく
            Instantiate(Enemy_Shot_2, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);
            tama_rotation.eulerAngles += new Vector3(0, 0, 10);//数を回転数分プラスしながら増やしていく
            Instantiate(Enemy_Shot_2, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);
            tama_rotation.eulerAngles += new Vector3(0, 0, 10);//数を回転数分プラスしながら増やしていく
            Instantiate(Enemy_Shot_2, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

            // The offset goes from +40 back to -10, so the eight Enemy_Shot_2 shots sit at ±10,
            // ±20, ±30 and ±40 degrees around the single Enemy_Shot. This makes a nine-shot fan
            // spanning 80 degrees.
            tama_rotation.eulerAngles -= new Vector3(0, 0, 50);//数を回転数分マイナスしながら増やしていく
            Instantiate(Enemy_Shot_2, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);
            tama_rotation.eulerAngles -= new Vector3(0, 0, 10);//数を回転数分マイナスしながら増やしていく
            Instantiate(Enemy_Shot_2, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);
            tama_rotation.eulerAngles -= new Vector3(0, 0, 10);//数を回転数分マイナスしながら増やしていく
            Instantiate(Enemy_Shot_2, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);
            tama_rotation.eulerAngles -= new Vector3(0, 0, 10);//数を回転数分マイナスしながら増やしていく
            Instantiate(Enemy_Shot_2, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);


            //サウンド再生
            GLSoundCS.Sound_ShotNomal = true;

            //再発射時間を次回の発射時間としてセット
            Shot_Start_Time = ReStart_Shot_Time;

		}

	}
}
