/*
 * Enemy bullet that jitters in place for 400 frames and then shrinks until it removes itself.
 * Start sets ENshot_r to 1.5, zeroes both steps and subscribes Run. Run drives the jitter cycle
 * and the shrink, then calls the base movement, dialogue clear and hit check.
 */
using UnityEngine;

public class BSShotSP_5_3_6CS : ENShotBaseCS {

	/// <summary>
	/// This counter selects the jitter step. _local_time_2, left at its default of 0, counts frames
	/// toward the shrink.
	/// </summary>
	int _local_time;
	int _local_time_2;

	float _local_size_x;
	float _local_size_y;

	// Use this for initialization
	void Start () {
		StartBase();
		ENshot_r = 1.5f;

		Move_y = 0f;
		Move_x = 0f;

		_local_time = 0;

		_local_size_x = 1f;
		_local_size_y = 1f;

		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	
	//毎度ながらの～、実行する処理
	void Run () {
		if (GlobalCS.PauseFlag == false) {

			// The counter cycles 1 to 5, because case 5 resets it to 0 just before the increment.
			// The five steps sum to 0 on both axes, so one full cycle nets no offset.
			switch(_local_time){
				case 1:
					Move_x = -0.03f;
					Move_y = -0.03f;
					break;
				case 2:
					Move_x = 0.03f;
					Move_y = 0.00f;
					break;
				case 3:
					Move_x = 0.00f;
					Move_y = 0.03f;
					break;
				case 4:
					Move_x = -0.03f;
					Move_y = -0.03f;
					break;
				case 5:
					Move_x = 0.03f;
					Move_y = 0.03f;
					_local_time = 0;
					break;
			}
			_local_time++;

			// From frame 400, each axis's scale drops by 0.05 per frame starting from 1. After
			// about 20 frames both are at or below 0.05, and the shot is removed if that happens
			// by frame 500.
			if(_local_time_2 >= 400){

				if(_local_time_2 == 450){
				}

				this.transform.localScale = new Vector3(_local_size_x, _local_size_y, 1f);
					if(_local_size_x >= 0.05f){
					_local_size_x -= 0.05f;
						this.transform.localScale = new Vector3(_local_size_x, _local_size_y, 1f);
					}
					if(_local_size_y >= 0.05f){
					_local_size_y -= 0.05f;

						this.transform.localScale = new Vector3(_local_size_x, _local_size_y, 1f);
					}
					if(_local_size_y <= 0.05f && _local_size_x <= 0.05f && _local_time_2 <= 500){
						GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
						Destroy (this.gameObject);
					}
			}

			_local_time_2++;

			RunBase();

			//死亡処理
			if (GlobalCS.SpeakFlag == true) {
				Shot_ExtinctionBase(Run); //消させたいshot関数を渡して
			}
			
			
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
