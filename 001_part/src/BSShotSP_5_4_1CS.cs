/*
 * Enemy bullet that mirrors its z rotation when it passes set x or y limits, up to a rank-chosen
 * number of times. Start sets that count and the step, then subscribes Run. Run handles
 * reflection, then calls RunBase, the dialogue-time clear and the hit check.
 */
using UnityEngine;

public class BSShotSP_5_4_1CS : ENShotBaseCS {
	/// <summary>
	/// This is the number of reflections left; every mirror, on either axis, uses one.
	/// </summary>
	int reverse_Num;

	// Use this for initialization
	void Start () {
		StartBase();
		ENshot_r = 0.11f;
		switch(TitleCS.rankSelect){
		case 4:
			reverse_Num = 1;
			Move_y = -0.08f;
			break;
		case 3:
			reverse_Num = 2;
			Move_y = -0.10f;
			break;
		case 2:
			reverse_Num = 2;
			Move_y = -0.12f;
			break;
		default:
			reverse_Num = 3;
			Move_y = -0.12f;
			break;
		}
		Move_x = 0f;
						
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	
	//毎度ながらの～、実行する処理
	void Run () {
		if (GlobalCS.PauseFlag == false) {
			// Past x 3.25 or below -9.45, the angle becomes 360 - z, so 30 degrees turns into 330.
			if(this.transform.position.x >3.25f&&reverse_Num > 0){
				reverse_Num--;
				this.transform.eulerAngles = new Vector3( 0 , 0 , 360 - this.transform.localEulerAngles.z );
			}else if(this.transform.position.x < -9.45f&&reverse_Num > 0){
				reverse_Num--;
				this.transform.eulerAngles = new Vector3( 0 , 0 , 360 - this.transform.localEulerAngles.z );
			}
			
			// Past y ±7.36, the angle becomes 180 - z, so 30 turns into 150. The x and y checks
			// can each use a count in the same call.
			if(this.transform.position.y > 7.36f&&reverse_Num > 0){
				reverse_Num--;
				this.transform.eulerAngles = new Vector3( 0 , 0 , 180 - this.transform.localEulerAngles.z );
			}else if(this.transform.position.y < -7.36f&&reverse_Num > 0){
				reverse_Num--;
				this.transform.eulerAngles = new Vector3( 0 , 0 , 180 - this.transform.localEulerAngles.z );
			}

			RunBase();
			if (GlobalCS.SpeakFlag == true) {
				Shot_ExtinctionBase(Run); //消させたいshot関数を渡して
			} //死亡処理
			EnterTrigger ();
		}
    }
	
	//当たり判定系はこちら
	void EnterTrigger (){
		if (GlobalCS.PauseFlag == false) {
			OnTriggerEnter2DBase(Run); //shot関数を渡して
		}
	}
}
