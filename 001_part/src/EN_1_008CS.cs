/*
 * An enemy with 40 life moves 0.05 right and 0.025 down on each tick. Whenever its countdown runs
 * out, it fires one Enemy_Shot_Effect, placed 0.5 below itself, at an angle from 0 to 360 degrees.
 */
using UnityEngine;

/// <summary>
/// ランダム方向飛び道具
/// </summary>
public class EN_1_008CS : EnemyBaseCS
{
	public GameObject Enemy_Shot_Effect;
	public GameObject DropItem;

	float Curve_x;
	float Curve_y;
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
			ReStart_Shot_Time = 50;
			break;
		case 3:
			ReStart_Shot_Time = 40;
			break;
		case 2:
			ReStart_Shot_Time = 30;
			break;
		default:
			ReStart_Shot_Time = 25;
			break;
		}
		enemy_Life = 40;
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

			move_x = 0.05f;
			move_y = -0.025f;
			MoveBase ();

			//弾幕
			if(!GlobalCS.SpeakFlag){
				Shot_Start_Time--;
				if(Shot_Start_Time<=0){
					Shot_Start_Time = ReStart_Shot_Time;
					// Reseeding Unity's shared generator with GlobalCS.StoryTime makes the angle
					// depend only on StoryTime, so shots fired at the same StoryTime get the same
					// angle. The reseed also resets the sequence for any other code that uses
					// UnityEngine.Random.
					Random.InitState(GlobalCS.StoryTime);
					tama_ANG = Random.Range(0f,360f);
					tama_rotation.eulerAngles = new Vector3 (0.0f, 0.0f, tama_ANG);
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
		OnTriggerEnter2DBase (Run, DropItem);
	}
	void atariStay2D(){
		OnTriggerStay2DBase (Run, DropItem);
	}
}
