/*
 * Small enemy bullet on the global enemy-shot update. Its downward speed rises with the rank
 * number, and each unpaused tick it runs the base step, clears itself during dialogue and checks
 * hits.
 */
using UnityEngine;
using UnityEngine.UI;

public class BSShot5_2_2CS : ENShotBaseCS {			//敵ショット当り判定のスクリプト
	void Start () {
		StartBase ();
		ENshot_r = 0.055f;

		// This table is the reverse of BSShot5_1_1CS: rank 4 or 3 gives -0.08, rank 2 gives -0.06,
		// and rank 1 or any unlisted value gives -0.05.
		switch (TitleCS.rankSelect) {
		case 4:
			Move_y = -0.08f;		//敵弾が動いていく方向
			break;
		case 3:
			Move_y = -0.08f;		//敵弾が動いていく方向
			break;
		case 2:
			Move_y = -0.06f;		//敵弾が動いていく方向
			break;
		case 1:
		default:
			Move_y = -0.05f;		//敵弾が動いていく方向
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
