/*
 * Sets up a beam shot that falls straight down. It raises the beam sound flag, sets its hit box
 * and limits on all four sides, picks its falling speed by rank, and then advances on each global
 * shot tick while not paused.
 */
using UnityEngine;

public class BSShotSP3_4_2CS : ENShotBase_BeamCS
{
	// Use this for initialization
	void Start ()
	{
		GLSoundCS.Sound_ShotBeam_2 = true;

		teihen = 3.4f;				//弾当たり判定の底辺
		takasa = 1.25f;			//弾当たり判定の高さ

		StartBase();

		// These bounds are set after StartBase, so they are the ones that stay in force.
		Wall_x_Right = 7.7f;	//跳ね返り判定
		Wall_x_Left = -14.6f;
		Wall_y_Up = 11.5f;
		Wall_y_Down = -11.5f;

		// Rank 4 falls 0.08 per tick, 3 falls 0.14, 2 falls 0.16, and any other rank 0.18.
		switch(TitleCS.rankSelect){
		case 4:
			Move_x = 0;
			Move_y = -0.08f;	//落下速度
			break;
		case 3:
			Move_x = 0;
			Move_y = -0.14f;	//落下速度
			break;
		case 2:
			Move_x = 0;
			Move_y = -0.16f;	//落下速度
			break;
		default:
			Move_x = 0;
			Move_y = -0.18f;	//落下速度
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
