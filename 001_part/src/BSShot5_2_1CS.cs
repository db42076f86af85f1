/*
 * Larger enemy bullet (radius 0.11) whose speed depends on rank. Each unpaused tick runs the base
 * step, clears the bullet during dialogue and checks hits, all through Run on the global
 * enemy-shot update.
 */
using UnityEngine;
using UnityEngine.UI;

public class BSShot5_2_1CS : ENShotBaseCS {			//敵ショット当り判定のスクリプト
	// Use this for initialization
	void Start () {
		StartBase ();
		ENshot_r = 0.11f;

		// Ranks 4 and 3 share -0.08. Rank 2, rank 1 and any unlisted value share the faster -0.1.
		switch (TitleCS.rankSelect) {
		case 4:
			Move_y = -0.08f;		//敵弾が動いていく方向
			break;
		case 3:
			Move_y = -0.08f;		//敵弾が動いていく方向
			break;
		case 2:
			Move_y = -0.1f;		//敵弾が動いていく方向
			break;
		case 1:
		default:
			Move_y = -0.1f;		//敵弾が動いていく方向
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
