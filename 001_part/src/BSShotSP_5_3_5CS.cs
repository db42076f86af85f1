/*
 * Enemy bullet with a fixed step. Start sets the step and subscribes Run to the enemy-shot
 * broadcast. While unpaused, Run clears the shot during dialogue, runs the hit check and then
 * calls RunBase.
 */
using UnityEngine;

public class BSShotSP_5_3_5CS : ENShotBaseCS {
	// Use this for initialization
	void Start () {
		StartBase();
		ENshot_r = 0.055f;
		switch(TitleCS.rankSelect){
		case 4:
			Move_y = -0.07f;
			break;
		case 3:
			Move_y = -0.08f;
			break;
		case 2:
			Move_y = -0.10f;
			break;
		default:
			Move_y = -0.12f;
			break;
		}
		Move_x = 0f;      
		Move_y = -0.1f;
		
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	
	//毎度ながらの～、実行する処理
	void Run () {

		if (GlobalCS.PauseFlag == false) {
			if (GlobalCS.SpeakFlag == true) {
				Shot_ExtinctionBase(Run); //消させたいshot関数を渡して
			} //死亡処理
			// The hit check runs before RunBase here, so it sees the position from before this
			// frame's step.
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
