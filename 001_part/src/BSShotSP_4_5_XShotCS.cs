using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Slow small enemy bullet that sets its movement per rank and then runs on the global enemy-shot
/// update. Each unpaused tick it runs the base step, clears during dialogue and checks hits.
/// </summary>
public class BSShotSP_4_5_XShotCS : ENShotBaseCS {			//敵ショット当り判定のスクリプト
	void Start () {
		StartBase ();
		ENshot_r = 0.055f;

		// Move_x is always 0. Move_y goes from -0.035 on rank 4 to -0.05 on rank 1 or any value
		// outside 1 to 4.
		switch (TitleCS.rankSelect) {
		case 4:
			Move_x = 0;		//敵弾が動いていく方向
			Move_y = -0.035f;		//敵弾が動いていく方向
			break;
		case 3:
			Move_x = 0;		//敵弾が動いていく方向
			Move_y = -0.04f;		//敵弾が動いていく方向
			break;
		case 2:
			Move_x = 0;		//敵弾が動いていく方向
			Move_y = -0.045f;		//敵弾が動いていく方向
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
		}
	}

}
