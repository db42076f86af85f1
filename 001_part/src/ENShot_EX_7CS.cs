/*
 * Defines an ENShotBaseCS shot whose velocity is drawn from Unity's random generator. The x step
 * is drawn between -0.02 and 0.05, and the y step is drawn from a negative range. Run then moves
 * the shot on the enemy-shot update when unpaused, checks removal while SpeakFlag is set, and
 * tests player contact.
 */
using UnityEngine;

public class ENShot_EX_7CS : ENShotBaseCS
{
	void Start()
	{
		StartBase();
		ENshot_r = 0.055f;
		switch(TitleCS.rankSelect){
			case 4:		//地獄
			case 3:		//初心者
			case 2:		//イージー
			case 1:		//ノーマル
			default:
			// The seed is reset to StoryTime before each draw, so both components depend only on
			// StoryTime. Shots created with the same StoryTime get the same velocity. The shared
			// generator is also reseeded for any later caller.
			UnityEngine.Random.InitState(GlobalCS.StoryTime);
			Move_x = UnityEngine.Random.Range(-0.02f, 0.05f);
			UnityEngine.Random.InitState(GlobalCS.StoryTime);
			Move_y = UnityEngine.Random.Range(-0.055f, -0.075f);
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
