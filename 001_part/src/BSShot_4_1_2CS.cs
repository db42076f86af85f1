/*
 * Sets up a round shot with hit radius 0.055 that falls straight down at a speed picked by rank.
 * It advances on each GlobalCS.GlobalUpDate_Enemy_Shot tick while not paused.
 */
using UnityEngine;

public class BSShot_4_1_2CS : ENShotBaseCS
{
	// Use this for initialization
	void Start ()
	{
		StartBase();
		
		ENshot_r = 0.055f;		//弾当たり判定

		// Rank 4 falls 0.03 per tick, 3 falls 0.045, 2 falls 0.05, and any other rank 0.065.
		switch(TitleCS.rankSelect){
		case 4:
			Move_x = 0;
			Move_y = -0.03f;	//落下速度
			break;
		case 3:
			Move_x = 0;
			Move_y = -0.045f;	//落下速度
			break;
		case 2:
			Move_x = 0;
			Move_y = -0.05f;	//落下速度
			break;
		default:
			Move_x = 0;
			Move_y = -0.065f;	//落下速度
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
