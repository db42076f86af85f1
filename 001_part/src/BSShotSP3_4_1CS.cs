/*
 * Sets up a beam shot that moves left. It raises the beam sound flag, sets its hit box and wall
 * limits, picks its speed by rank, and then advances on each GlobalCS.GlobalUpDate_Enemy_Shot tick
 * while not paused.
 */
using UnityEngine;

public class BSShotSP3_4_1CS : ENShotBase_BeamCS
{
	// Use this for initialization
	void Start ()
	{
		GLSoundCS.Sound_ShotBeam_2 = true;

		teihen = 3.8f;				//弾当たり判定の底辺
		takasa = 0.35f;			//弾当たり判定の高さ

		StartBase();

		// These are set after StartBase, so they are the values that stay in force.
		Wall_x_Right = 9.5f;	//跳ね返り判定
		Wall_x_Left = -14.3f;

		// Rank 4 moves 0.06 left per tick, 3 moves 0.08, 2 moves 0.1, and any other rank 0.12.
		switch(TitleCS.rankSelect){
		case 4:
			Move_x = -0.06f;
			Move_y = 0;
			break;
		case 3:
			Move_x = -0.08f;
			Move_y = 0;
			break;
		case 2:
			Move_x = -0.1f;
			Move_y = 0;
			break;
		default:
			Move_x = -0.12f;
			Move_y = 0;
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
