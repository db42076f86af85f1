/*
 * Small enemy bullet that sets both movement components per rank, then runs on the global
 * enemy-shot update. Each unpaused tick it runs the base step, clears itself during dialogue and
 * checks hits.
 */
using UnityEngine;
using UnityEngine.UI;

public class BSShot5_5_1CS : ENShotBaseCS {			//敵ショット当り判定のスクリプト

	void Start () {
		StartBase ();
		ENshot_r = 0.055f;

		// Move_x is 0 on every branch. Ranks 4 and 3 give -0.08, and rank 2, rank 1 or any
		// unlisted value give -0.1.
		switch (TitleCS.rankSelect) {
		case 4:
			Move_x = 0;		//敵弾が動いていく方向
			Move_y = -0.08f;		//敵弾が動いていく方向
			break;
		case 3:
			Move_x = 0;		//敵弾が動いていく方向
			Move_y = -0.08f;		//敵弾が動いていく方向
			break;
		case 2:
			Move_x = 0;		//敵弾が動いていく方向
			Move_y = -0.1f;		//敵弾が動いていく方向
			break;
		case 1:
		default:
			Move_x = 0;		//敵弾が動いていく方向
			Move_y = -0.1f;		//敵弾が動いていく方向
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
