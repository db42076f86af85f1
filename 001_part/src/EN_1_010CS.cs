/*
 * An enemy with 120 life slides right, pauses, and then leaves toward the upper left, all timed by
 * moveTime. On each volley it fires a fan of five Enemy_Shot_Effect copies from its position, at
 * 50 to 130 degrees in 20-degree steps, an even spread on both sides of 90.
 */
using UnityEngine;

/// <summary>
/// 5方向飛び道具
/// </summary>
public class EN_1_010CS : EnemyBaseCS
{
	public GameObject Enemy_Shot_Effect;
	public GameObject DropItem;
	float tama_ANG;
	Quaternion tama_rotation;

	// Use this for initialization
	void Start ()
	{
		StartBase ();
		tama_ANG = 0;
		Shot_Start_Time = 75;
		//難易度変更
		switch(TitleCS.rankSelect){
		case 4:
			ReStart_Shot_Time = 50;
			break;
		case 3:
			ReStart_Shot_Time = 40;
			break;
		case 2:
			ReStart_Shot_Time = 30;
			break;
		default:
			ReStart_Shot_Time = 20;
			break;
		}
		enemy_Life = 120;
		GlobalCS.GlobalUpDate_Enemy += Run;
	}

	/// <summary>
	/// 更新
	/// </summary>
	void Run ()
	{

		//ポーズ中
		if(GlobalCS.PauseFlag){
		}else{

			//移動
			if(transform.position.x <= -7.95f && moveTime >=0 && moveTime <= 200){
				// Rightward travel stops once x rises above -7.95 or once moveTime passes 200,
				// whichever comes first. If the enemy has not reached -7.95 by tick 200, it stops
				// where it is.
				move_x = 0.05f;
			}else{
				move_x = 0;
			}

			// moveTime stops counting at 800, so from then on this branch runs on every tick. It
			// comes after the block above so that its move_x of -0.05 overwrites the 0 set there,
			// since 800 is past 200.
			if(moveTime >=800){
				move_x = -0.05f;
				move_y = 0.01f;
			}else{
				moveTime ++;
			}

			MoveBase ();

			//弾幕
			if(!GlobalCS.SpeakFlag){
				Shot_Start_Time--;
				if(Shot_Start_Time<=0){
					Shot_Start_Time = ReStart_Shot_Time;
					tama_ANG = 50;
					tama_rotation.eulerAngles = new Vector3 (0.0f, 0.0f, tama_ANG);
					Instantiate (Enemy_Shot_Effect, new Vector3(transform.position.x,transform.position.y,0), tama_rotation);
					tama_ANG = 70;
					tama_rotation.eulerAngles = new Vector3 (0.0f, 0.0f, tama_ANG);
					Instantiate (Enemy_Shot_Effect, new Vector3(transform.position.x,transform.position.y,0), tama_rotation);
					tama_ANG = 90;
					tama_rotation.eulerAngles = new Vector3 (0.0f, 0.0f, tama_ANG);
					Instantiate (Enemy_Shot_Effect, new Vector3(transform.position.x,transform.position.y,0), tama_rotation);
					tama_ANG = 110;
					tama_rotation.eulerAngles = new Vector3 (0.0f, 0.0f, tama_ANG);
					Instantiate (Enemy_Shot_Effect, new Vector3(transform.position.x,transform.position.y,0), tama_rotation);
					tama_ANG = 130;
					tama_rotation.eulerAngles = new Vector3 (0.0f, 0.0f, tama_ANG);
					Instantiate (Enemy_Shot_Effect, new Vector3(transform.position.x,transform.position.y,0), tama_rotation);
					//ENEMY_SOUND
					GLSoundCS.Sound_ShotNomal = true;
				}
			}
			//プレイヤーに当たり判定、敵の当たり判定
			atari();
			atariStay2D();
		}
	}

	void atari(){
		OnTriggerEnter2DBase (Run, DropItem);
	}
	void atariStay2D(){
		OnTriggerStay2DBase (Run, DropItem);
	}
}
