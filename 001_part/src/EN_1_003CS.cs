/*
 * An enemy with 80 life drifts downward and, each time a countdown set by the chosen rank runs
 * out, spawns twelve copies of Enemy_Shot_Effect at its own position, 30 degrees apart around the
 * z axis, so the ring covers the whole circle. Start sets the timers and life, then adds Run to
 * GlobalCS.GlobalUpDate_Enemy, so everything after set-up happens whenever that delegate is
 * invoked. Each Run call does nothing while GlobalCS.PauseFlag is set. Otherwise it moves, counts
 * down the shot timer unless GlobalCS.SpeakFlag is set, and then hands Run and DropItem to the
 * base collision handlers.
 */
using UnityEngine;

/// <summary>
/// 360飛び道具
/// </summary>
public class EN_1_003CS : EnemyBaseCS
{
	public GameObject Enemy_Shot_Effect;
	public GameObject DropItem;
	/// <summary>
	/// Angle of the shot being spawned; every volley sets it from 0 again, so it carries nothing
	/// from one volley to the next.
	/// </summary>
	float tama_ANG;
	Quaternion tama_rotation;

	// Use this for initialization
	void Start ()
	{
		StartBase ();
		tama_ANG = 0;
		// The first volley comes after 30 counted ticks; each later gap uses ReStart_Shot_Time.
		Shot_Start_Time = 30;
		//難易度変更
		switch(TitleCS.rankSelect){
		// Larger rankSelect values give longer gaps: 45 ticks at 4, 30 at 3, 20 at 2, and 15 for
		// any other value.
		case 4:
			ReStart_Shot_Time = 45;
			break;
		case 3:
			ReStart_Shot_Time = 30;
			break;
		case 2:
			ReStart_Shot_Time = 20;
			break;
		default:
			ReStart_Shot_Time = 15;
			break;
		}
		enemy_Life = 80;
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

			// Set again on every tick before MoveBase, so the downward step of 0.05 stays the
			// same.
			move_y = -0.05f;
			MoveBase ();

			//弾幕
			if(!GlobalCS.SpeakFlag){
				Shot_Start_Time--;
				if(Shot_Start_Time<=0){
					// The timer is reloaded before spawning, so with a gap of 15 the ring fires on
					// every fifteenth tick that is neither paused nor speaking.
					Shot_Start_Time = ReStart_Shot_Time;
					tama_ANG = 0;
					tama_rotation.eulerAngles = new Vector3 (0.0f, 0.0f, tama_ANG);
					Instantiate (Enemy_Shot_Effect, new Vector3(transform.position.x,transform.position.y,0), tama_rotation);
					tama_ANG = 30;
					tama_rotation.eulerAngles = new Vector3 (0.0f, 0.0f, tama_ANG);
					Instantiate (Enemy_Shot_Effect, new Vector3(transform.position.x,transform.position.y,0), tama_rotation);
					tama_ANG = 60;
					tama_rotation.eulerAngles = new Vector3 (0.0f, 0.0f, tama_ANG);
					Instantiate (Enemy_Shot_Effect, new Vector3(transform.position.x,transform.position.y,0), tama_rotation);
					tama_ANG = 90;
					tama_rotation.eulerAngles = new Vector3 (0.0f, 0.0f, tama_ANG);
					Instantiate (Enemy_Shot_Effect, new Vector3(transform.position.x,transform.position.y,0), tama_rotation);
					tama_ANG = 120;
					tama_rotation.eulerAngles = new Vector3 (0.0f, 0.0f, tama_ANG);
					Instantiate (Enemy_Shot_Effect, new Vector3(transform.position.x,transform.position.y,0), tama_rotation);
					tama_ANG = 150;
					tama_rotation.eulerAngles = new Vector3 (0.0f, 0.0f, tama_ANG);
					Instantiate (Enemy_Shot_Effect, new Vector3(transform.position.x,transform.position.y,0), tama_rotation);
					tama_ANG = 180;
					tama_rotation.eulerAngles = new Vector3 (0.0f, 0.0f, tama_ANG);
					Instantiate (Enemy_Shot_Effect, new Vector3(transform.position.x,transform.position.y,0), tama_rotation);
					tama_ANG = 210;
					tama_rotation.eulerAngles = new Vector3 (0.0f, 0.0f, tama_ANG);
					Instantiate (Enemy_Shot_Effect, new Vector3(transform.position.x,transform.position.y,0), tama_rotation);
					tama_ANG = 240;
					tama_rotation.eulerAngles = new Vector3 (0.0f, 0.0f, tama_ANG);
					Instantiate (Enemy_Shot_Effect, new Vector3(transform.position.x,transform.position.y,0), tama_rotation);
					tama_ANG = 270;
					tama_rotation.eulerAngles = new Vector3 (0.0f, 0.0f, tama_ANG);
					Instantiate (Enemy_Shot_Effect, new Vector3(transform.position.x,transform.position.y,0), tama_rotation);
					tama_ANG = 300;
					tama_rotation.eulerAngles = new Vector3 (0.0f, 0.0f, tama_ANG);
					Instantiate (Enemy_Shot_Effect, new Vector3(transform.position.x,transform.position.y,0), tama_rotation);
					tama_ANG = 330;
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
