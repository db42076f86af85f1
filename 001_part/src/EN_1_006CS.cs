/*
 * An enemy with 450 life moves down until its y falls below 3.55 and then holds still. Meanwhile
 * it fires a mirrored pair of Enemy_Shot_Effect copies, placed 0.5 below itself, at +tama_ANG and
 * -tama_ANG degrees, so the two streams sweep in opposite directions. Its drops go through the
 * ItemMany base handlers.
 */
using UnityEngine;

/// <summary>
/// 回転飛び道具
/// </summary>
public class EN_1_006CS : EnemyBaseCS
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
		Shot_Start_Time = 50;
		//難易度変更
		switch(TitleCS.rankSelect){
		case 4:
			ReStart_Shot_Time = 10;
			break;
		case 3:
			ReStart_Shot_Time = 6;
			break;
		case 2:
			ReStart_Shot_Time = 4;
			break;
		default:
			ReStart_Shot_Time = 3;
			break;
		}
		enemy_Life = 450;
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

			if(transform.position.y >=3.55f){
				move_y = -0.05f;
			}else{
				move_y = 0;
			}
			MoveBase ();

			//弾幕
			if(!GlobalCS.SpeakFlag){
				Shot_Start_Time--;
				if(Shot_Start_Time<=0){
					Shot_Start_Time = ReStart_Shot_Time;
					// The angle is never reset, so it grows by 10 on each volley. After 36 volleys
					// it reaches 360 and the pattern repeats, which with the default 3-tick gap is
					// every 108 ticks.
					tama_ANG = tama_ANG+10;
					tama_rotation.eulerAngles = new Vector3 (0.0f, 0.0f, tama_ANG);
					Instantiate (Enemy_Shot_Effect, new Vector3(transform.position.x,transform.position.y-0.5f,0), tama_rotation);
					tama_rotation.eulerAngles = new Vector3 (0.0f, 0.0f, -tama_ANG);
					Instantiate (Enemy_Shot_Effect, new Vector3(transform.position.x,transform.position.y-0.5f,0), tama_rotation);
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
		ItemMany_OnTriggerEnter2DBase (Run, DropItem, DropItem, 1, 5);
	}
	void atariStay2D(){
		ItemMany_OnTriggerStay2DBase (Run, DropItem, DropItem, 1, 5);
	}
}
