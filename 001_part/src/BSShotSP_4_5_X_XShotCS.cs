using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Larger bullet with a 0.12 hit radius. Its fall speed runs from -0.04 at rank 4 to -0.085 at rank
/// 1.
/// </summary>
public class BSShotSP_4_5_X_XShotCS : ENShotBaseCS {			//敵ショット当り判定のスクリプト
	// Use this for initialization
	void Start () {
		StartBase ();
		ENshot_r = 0.12f;

		// Unknown rank values fall through to the rank 1 speed, which is the fastest.
		switch (TitleCS.rankSelect) {
		case 4:
			Move_x = 0;		//敵弾が動いていく方向
			Move_y = -0.04f;		//敵弾が動いていく方向
			break;
		case 3:
			Move_x = 0;		//敵弾が動いていく方向
			Move_y = -0.06f;		//敵弾が動いていく方向
			break;
		case 2:
			Move_x = 0;		//敵弾が動いていく方向
			Move_y = -0.07f;		//敵弾が動いていく方向
			break;
		case 1:
		default:
			Move_x = 0;		//敵弾が動いていく方向
			Move_y = -0.085f;		//敵弾が動いていく方向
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
