/*
 * Enemy bullet that drops straight down at a speed chosen by rank, with ENshot_r set to 0.5. Run,
 * while unpaused, clears the shot during dialogue, runs the hit check and then calls RunBase.
 */
using UnityEngine;

public class BSShotSP_5_3_Dmy_1CS : ENShotBaseCS {
	// Use this for initialization
	void Start () {
		StartBase();
		ENshot_r = 0.5f;
		// Rank 4 moves slowest at -0.05 per step. Any rank other than 2, 3 or 4 uses -0.1.
		switch(TitleCS.rankSelect){
		case 4:
			Move_y = -0.05f;
			break;
		case 3:
			Move_y = -0.06f;
			break;
		case 2:
			Move_y = -0.08f;
			break;
		default:
			Move_y = -0.1f;
			break;
		}
		Move_x = 0f;      

		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	
	//毎度ながらの～、実行する処理
	void Run () {
		if (GlobalCS.PauseFlag == false) {
			if (GlobalCS.SpeakFlag == true) {
				Shot_ExtinctionBase(Run); //消させたいshot関数を渡して
			} //死亡処理
			EnterTrigger ();
			RunBase();
		}
    }
	
	//当たり判定系はこちら
	void EnterTrigger (){
		if (GlobalCS.PauseFlag == false) {
			OnTriggerEnter2DBase(Run); //shot関数を渡して
		}
	}
}
