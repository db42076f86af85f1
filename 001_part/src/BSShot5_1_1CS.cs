/*
 * Enemy bullet whose downward speed is chosen from the title-screen rank before it subscribes Run
 * to the global enemy-shot update. Each unpaused tick runs the base step, clears the bullet while
 * dialogue is active, and checks hits.
 */
using UnityEngine;
using UnityEngine.UI;

public class BSShot5_1_1CS : ENShotBaseCS {			//敵ショット当り判定のスクリプト
	// Use this for initialization
	void Start () {
		StartBase ();
		ENshot_r = 0.055f;

		// Here a lower rank number gives a faster bullet. Rank 4 sets Move_y to -0.1, and rank 1
		// or any value outside 1 to 4 sets it to -0.16.
		switch (TitleCS.rankSelect) {
		case 4:
			Move_y = -0.1f;		//敵弾が動いていく方向
			break;
		case 3:
			Move_y = -0.12f;		//敵弾が動いていく方向
			break;
		case 2:
			Move_y = -0.14f;		//敵弾が動いていく方向
			break;
		case 1:
		default:
			Move_y = -0.16f;		//敵弾が動いていく方向
			break;
		}
		Move_x = 0;		//敵弾が動いていく方向
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	void Run(){			//常に処理するメインループ

		if (GlobalCS.PauseFlag == false) {
			RunBase ();//弾を動かす関数

		//話す処理
		if (GlobalCS.SpeakFlag) {									//Story
			Shot_ExtinctionBase( Run);			
		}
		EnterTrigger();
		}}
	void EnterTrigger(){
	if (GlobalCS.PauseFlag == false) {
		OnTriggerEnter2DBase (Run);
	}}

}
