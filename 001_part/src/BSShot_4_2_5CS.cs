/*
 * Sets up a larger round shot with hit radius 0.120 that falls straight down at a speed picked by
 * rank. It advances on each GlobalCS.GlobalUpDate_Enemy_Shot tick while not paused.
 */
using UnityEngine;

public class BSShot_4_2_5CS : ENShotBaseCS
{
	// Use this for initialization
	void Start ()
	{
		StartBase();
		
		ENshot_r = 0.120f;		//弾当たり判定

		// Rank 4 falls 0.05 per tick, 3 falls 0.07, 2 falls 0.08, and any other rank 0.1.
		switch(TitleCS.rankSelect){
		case 4:
			Move_x = 0;
			Move_y = -0.05f;	//落下速度
			break;
		case 3:
			Move_x = 0;
			Move_y = -0.07f;	//落下速度
			break;
		case 2:
			Move_x = 0;
			Move_y = -0.08f;	//落下速度
			break;
		default:
			Move_x = 0;
			Move_y = -0.1f;	//落下速度
			break;
		}

		//各プレハブメソッド登録用
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	//UpDate
	void Run ()
	{
		if(!GlobalCS.PauseFlag){
			//基本装備
			RunBase ();
			//会話で消滅設定
			if (GlobalCS.SpeakFlag == true) {
				// Run is the handler that Start subscribed, and it is handed to the base here.
				Shot_ExtinctionBase(Run);
			}
			EnterTrigger();
		}
	}
	
	void EnterTrigger(){
		if(!GlobalCS.PauseFlag){
			OnTriggerEnter2DBase(Run);
		}
	}
}
