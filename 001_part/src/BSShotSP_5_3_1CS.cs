/*
 * Enemy bullet whose per-frame step grows toward limits picked by rank, and which removes itself
 * on entering a fixed band. Start sets the limits and increments, sets the starting step and
 * subscribes Run last. Run grows the step, then hands movement, dialogue clearing and hit checks
 * to the base class.
 */
using UnityEngine;

public class BSShotSP_5_3_1CS : ENShotBaseCS {
	/// <summary>
	/// Each frame this is added to Move_x until Move_x falls below x_Move_Max. The y pair works the
	/// same way.
	/// </summary>
	float x_Move_ksk;
	float x_Move_Max;

	float y_Move_ksk;
	float y_Move_Max;

	// Use this for initialization
	void Start () {
		StartBase ();
		ENshot_r = 0.055f;
		switch(TitleCS.rankSelect){
		case 4:
			x_Move_Max = -0.05f;
			// Each draw reseeds with GlobalCS.StoryTime, so every Random.Range call starts from
			// the same generator state. Equal bounds such as -0.001 to -0.001 simply give that
			// value.
			Random.InitState(GlobalCS.StoryTime);
			x_Move_ksk = Random.Range(-0.001f, -0.001f);

			Random.InitState(GlobalCS.StoryTime);
			y_Move_Max = Random.Range(-0.03f, -0.035f);
			Random.InitState(GlobalCS.StoryTime);
			y_Move_ksk = Random.Range(-0.001f, -0.001f);
			break;
		case 3:
			Random.InitState(GlobalCS.StoryTime);
			x_Move_Max = Random.Range(-0.003f, -0.035f);

			Random.InitState(GlobalCS.StoryTime);
			x_Move_ksk = Random.Range(-0.001f, -0.002f);

			Random.InitState(GlobalCS.StoryTime);
			y_Move_Max = Random.Range(-0.03f, -0.04f);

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

		// At the default rank, Move_x goes from -0.01 by -0.001 per frame and reaches -0.05 after
		// about 40 frames. Because the test uses <=, it can pass the limit by one step.
		Move_x = -0.01f;
		Move_y = -0.01f;

		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	
	//毎度ながらの～、実行する処理
	void Run () {

		if (GlobalCS.PauseFlag == false) {

			// The nested tests reduce to -3.5 <= x <= -2.5. Inside that band the shot unsubscribes
			// and is destroyed; anywhere else Move_x keeps growing.
			if(this.transform.position.x <= -1f){
						if(this.transform.position.x >= -3.5f){
							if(this.transform.position.x <= -2.5f){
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

			// The same band test runs on y, with the band from -0.5 to +0.5. Unity defers Destroy
			// to the end of the frame, so the rest of Run still executes this call.
			if(this.transform.position.y <= +2.5f){
			if(this.transform.position.y >= -0.5f){
			if(this.transform.position.y <= +0.5f){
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
