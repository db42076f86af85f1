/*
 * Enemy bullet with the same rank-driven acceleration as its sibling shots, but with the band
 * checks crossed over. Start picks limits and per-frame increments, sets a -0.01 starting step on
 * both axes and subscribes Run. Each unpaused frame, Run grows the step, calls RunBase, clears the
 * shot during dialogue and runs the base hit check.
 */
using UnityEngine;

public class BSShotSP_5_3_2CS : ENShotBaseCS {
	/// <summary>
	/// This is the x increment; it is added to Move_x only while Move_x is still at or above
	/// x_Move_Max.
	/// </summary>
	float x_Move_ksk;
	float x_Move_Max;
	
	float y_Move_ksk;
	float y_Move_Max;
	
	// Use this for initialization
	void Start () {
		StartBase();
		ENshot_r = 0.055f;
      	switch(TitleCS.rankSelect){
			case 4:
				x_Move_Max = -0.05f;
				// Every draw is preceded by reseeding with GlobalCS.StoryTime, so each
				// Random.Range call here starts from the same state.
				Random.InitState(GlobalCS.StoryTime);
				x_Move_ksk = Random.Range(-0.001f, -0.001f);
				
				Random.InitState(GlobalCS.StoryTime);
				y_Move_Max = Random.Range(-0.030f, -0.035f);
				Random.InitState(GlobalCS.StoryTime);
				y_Move_ksk = Random.Range(-0.001f, -0.001f);
				break;
			case 3:
				Random.InitState(GlobalCS.StoryTime);
				x_Move_Max = Random.Range(-0.003f, -0.035f);
				
				Random.InitState(GlobalCS.StoryTime);
				x_Move_ksk = Random.Range(-0.001f, -0.002f);
				
				Random.InitState(GlobalCS.StoryTime);
				y_Move_Max = Random.Range(-0.030f, -0.040f);
				
				Random.InitState(GlobalCS.StoryTime);
				y_Move_ksk = Random.Range(-0.001f, -0.002f);
				break;
			case 2:
				Random.InitState(GlobalCS.StoryTime);
				x_Move_Max = Random.Range(-0.002f, -0.040f);
				
				Random.InitState(GlobalCS.StoryTime);
				x_Move_ksk = Random.Range(-0.001f, -0.002f);
				
				Random.InitState(GlobalCS.StoryTime);
				y_Move_Max = Random.Range(-0.02f, -0.05f);
				
				Random.InitState(GlobalCS.StoryTime);
				y_Move_ksk = Random.Range(-0.001f, -0.002f);
				break;
			default:
				x_Move_Max = -0.05f;
				x_Move_ksk = -0.001f;
				
				y_Move_Max = -0.2f;
				y_Move_ksk = -0.001f;
				break;
		}
						
		// The starting step is set after the switch, so every rank begins at -0.01 and then grows
		// by its own increment.
		Move_x = -0.01f;
		Move_y = -0.01f;
		
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	
	//毎度ながらの～、実行する処理
	void Run () {
		
		if (GlobalCS.PauseFlag == false) {
		// Here the x band (-3.5 to -2.5) decides whether the shot is removed, and outside it
		// Move_y is the value that grows. This is the reverse of the pairing in the sibling shot
		// classes.
		if(this.transform.position.x <= -1f){
			if(this.transform.position.x >= -3.5f){
				if(this.transform.position.x <= -2.5f){
					GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
					Destroy (this.gameObject);
				}else{
					if(y_Move_Max <= Move_y){
						Move_y = Move_y + y_Move_ksk;
					}
				}
			}else{
				if(y_Move_Max <= Move_y){
					Move_y = Move_y + y_Move_ksk;
				}
			}
		}else{
			if(y_Move_Max <= Move_y){
				Move_y = Move_y + y_Move_ksk;
			}
		}
			// The y band (-0.5 to +0.5) likewise removes the shot, and outside it Move_x grows.
			// Growth on each axis stops once the step drops below its limit.
			if(this.transform.position.y <= +2.5f){
				if(this.transform.position.y >= -0.5f){
					if(this.transform.position.y <= +0.5f){
						GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
						Destroy (this.gameObject);
					}else{
						if(x_Move_Max <= Move_x){
							Move_x = Move_x + x_Move_ksk;
						}
					}
				}else{
					if(x_Move_Max <= Move_x){
						Move_x = Move_x + x_Move_ksk;
					}
				}
			}else{
				if(x_Move_Max <= Move_x){
					Move_x = Move_x + x_Move_ksk;
				}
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
