using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Enemy bullet that mirrors its heading at the play-area edges a limited number of times before
/// the base step moves it. Bounces are counted by reverse_Num, which is set by rank. Each unpaused
/// tick the edges are checked first, then RunBase runs, the bullet clears during dialogue, and hits
/// are tested.
/// </summary>
public class BSShot5_4_1CS : ENShotBaseCS {			//敵ショット当り判定のスクリプト

	int reverse_Num;
	// Use this for initialization
	void Start () {
		StartBase ();
		ENshot_r = 0.12f;

		switch (TitleCS.rankSelect) {
		case 4:
			// reverse_Num is the number of bounces left: 1 on ranks 4 and 3, and 2 otherwise.
			reverse_Num = 1;
			Move_y = -0.04f;		//敵弾が動いていく方向
			break;
		case 3:
			reverse_Num = 1;
			Move_y = -0.04f;		//敵弾が動いていく方向
			break;
		case 2:
			reverse_Num = 2;
			Move_y = -0.05f;		//敵弾が動いていく方向
			break;
		case 1:
		default:
			reverse_Num = 2;
			Move_y = -0.06f;		//敵弾が動いていく方向
			break;
		}

		Move_x = 0;		//敵弾が動いていく方向
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	void Run(){			//常に処理するメインループ

		if (GlobalCS.PauseFlag == false) {
			if (transform.position.x > 3.25f && reverse_Num > 0) {
				reverse_Num = reverse_Num - 1;
				// Crossing a side edge mirrors the angle left to right: z 30 becomes 330, which
				// reverses the horizontal part of the heading.
				transform.eulerAngles = new Vector3 (0, 0, 360 - transform.localEulerAngles.z);
			}else if (transform.position.x < -9.45f && reverse_Num > 0) {
				reverse_Num = reverse_Num - 1;
				transform.eulerAngles = new Vector3 (0, 0, 360 - transform.localEulerAngles.z);
			}

			if (transform.position.y > 7.36f && reverse_Num > 0) {
				reverse_Num = reverse_Num - 1;
				// Crossing the top or bottom mirrors the angle up to down: z 30 becomes 150. The x
				// and y tests are separate, so a corner can use two bounces in one tick.
				transform.eulerAngles = new Vector3 (0, 0, 180 - transform.localEulerAngles.z);
			}else if (transform.position.y < -7.36f && reverse_Num > 0) {
				reverse_Num = reverse_Num - 1;
				transform.eulerAngles = new Vector3 (0, 0, 180 - transform.localEulerAngles.z);
			}

			// Reflection happens before this step, so the move on the same tick already uses the
			// new heading.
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
