/*
 * Works like the other ENShotBaseCS shots. Start sets ENshot_r to 0.11 and a straight-down speed
 * chosen by rank, then joins the enemy-shot update. Each unpaused Run moves, checks removal while
 * SpeakFlag is set, and tests player contact.
 */
using UnityEngine;

public class ENShot_5_5_2CS : ENShotBaseCS
{
	void Start()
	{
		StartBase();
		ENshot_r = 0.11f;
		switch(TitleCS.rankSelect){
			// Here the speed falls with rank: rank 4 is slowest at 0.05, and rank 1 or any other
			// value is fastest at 0.1.
			case 4:		//地獄
			Move_x=0.0f;
			Move_y=-0.05f;
			break;
			case 3:		//初心者
			Move_x=0.0f;
			Move_y=-0.07f;
			break;
			case 2:		//イージー
			Move_x=0.0f;
			Move_y=-0.08f;
			break;
			case 1:		//ノーマル
			default:
			Move_x=0.0f;
			Move_y=-0.1f;
			break;
		}
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;	//マスターアップデート関数に参入
	}

	void Run()
	{
		if (!GlobalCS.PauseFlag) {	//ポーズ処理(false時実行)
			RunBase();
			//エネミーショットが画面外に消えた時の処理
			if (GlobalCS.SpeakFlag) {
				Shot_ExtinctionBase(Run);
			}
			EnterTrigger();
		}
	}
	void EnterTrigger()
	{
		if (!GlobalCS.PauseFlag) {	//ポーズ処理(false時実行)
			OnTriggerEnter2DBase(Run);	//ショットがプレイヤーに当たったときの処理
		}
	}
}
