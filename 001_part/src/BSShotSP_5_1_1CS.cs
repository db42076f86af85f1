using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Slowest straight bullet of the group. Its speed runs from -0.02 at rank 4 to -0.05 at rank 1.
/// </summary>
public class BSShotSP_5_1_1CS : ENShotBaseCS {			//敵ショット当り判定のスクリプト
	// Use this for initialization

	void Start () {
		StartBase ();
		ENshot_r = 0.055f;

		// At rank 4, 0.02 per frame takes 300 frames to cover 6 units.
		switch (TitleCS.rankSelect) {
		case 4:
			Move_x = 0;		//敵弾が動いていく方向
			Move_y = -0.02f;		//敵弾が動いていく方向
			break;
		case 3:
			Move_x = 0;		//敵弾が動いていく方向
			Move_y = -0.03f;		//敵弾が動いていく方向
			break;
		case 2:
			Move_x = 0;		//敵弾が動いていく方向
			Move_y = -0.04f;		//敵弾が動いていく方向
			break;
		case 1:
		default:
			Move_x = 0;		//敵弾が動いていく方向
			Move_y = -0.05f;		//敵弾が動いていく方向
			break;
		}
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
