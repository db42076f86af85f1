/*
 * An enemy with 20 life jitters downward, moving only on every fourth tick. It moves itself with
 * transform.Translate and GlobalCS.Rounding_Pos instead of MoveBase, and fires single shots aimed
 * at a point 0.5 above the stored player position.
 */
using UnityEngine;

/// <summary>
/// 自機狙い飛び道具
/// </summary>
public class EN_1_011CS : EnemyBaseCS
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
		enemy_r=0.08f;

		Shot_Start_Time = 40;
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
		enemy_Life = 20;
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
			move_y = -0.25f;

			// On these ticks move_y becomes -0.25 plus a value from -0.1 to 0.05, giving -0.35 to
			// -0.2. move_x was zeroed on the tick before, so it takes a value from -0.175 to
			// 0.175. The two seeds differ so the x and y offsets are drawn separately.
			if(moveTime%4==0){
				Random.InitState(GlobalCS.StoryTime);
				move_x += Random.Range(-0.175f,0.175f);
				Random.InitState(GlobalCS.StoryTime*2);
				move_y += Random.Range(-0.1f,0.05f);
			}else{
				// Zeroing both here makes the Translate below a no-op, so the enemy only steps on
				// every fourth tick.
				move_x = 0;
				move_y = 0;
			}
			moveTime++;

			//移動
			transform.Translate (move_x, move_y, 0.0f);
			GlobalCS.Rounding_Pos (gameObject);

			//弾幕
			if(!GlobalCS.SpeakFlag){
				Shot_Start_Time--;
				if(Shot_Start_Time<=0){
					// Below a y of -5 the timer is not reloaded, so it keeps dropping below zero.
					// A shot then fires on the first tick the enemy is back above -5.
					if(transform.position.y >-5){
						Shot_Start_Time = ReStart_Shot_Time;

						Vector3 v_player = (new Vector3(GlobalCS.Player_x,GlobalCS.Player_y+0.5f, 0) - transform.position).normalized;
						tama_rotation = Quaternion.FromToRotation (Vector3.up, v_player);
						// The extra half turn about z makes the spawned object's local down axis,
						// instead of its up axis, face the target point.
						tama_rotation.eulerAngles = tama_rotation.eulerAngles + new Vector3(0, 0, 180);


						Instantiate (Enemy_Shot_Effect, new Vector3(transform.position.x,transform.position.y-0.5f,0), tama_rotation);
						//ENEMY_SOUND
						GLSoundCS.Sound_ShotNomal = true;
					}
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
