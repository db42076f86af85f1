/*
 * Defines a fast straight-down shot on ENShotBaseCS with ENshot_r 0.11 and Move_y -0.14 per call.
 * Run is subscribed to the enemy-shot update and, when unpaused, moves the shot, checks removal
 * while SpeakFlag is set, and tests player contact.
 */
using UnityEngine;

public class ENShot_EX_1CS : ENShotBaseCS
{
	void Start()
	{
		StartBase();
		ENshot_r = 0.11f;
		switch(TitleCS.rankSelect){
			// All ranks share the same case, so difficulty has no effect here.
			case 4:		//地獄
			case 3:		//初心者
			case 2:		//イージー
			case 1:		//ノーマル
			default:
			Move_x = 0.0f;
			Move_y = -0.14f;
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
