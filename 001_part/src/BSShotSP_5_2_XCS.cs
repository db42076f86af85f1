/*
 * Enemy with 1200 life that turns in a circle and periodically fires an aimed effect at the
 * player. Each unpaused GlobalUpDate_Enemy call moves, shoots, checks collisions, and then removes
 * it with an explosion when GlobalCS.BossAttackNumber is no longer 8.
 */
using UnityEngine;

public class BSShotSP_5_2_XCS : EnemyBaseCS
{
	public GameObject Enemy_Shot_Effect;
	public GameObject DropItem;
	public GameObject Enemy_Delete_Effect_local; //爆発エフェクト 取得
	public float move_x_2;
	private Quaternion tama_rotation; //回転角
	void Start ()
	{
		StartBase ();
		switch (TitleCS.rankSelect) {
		case 4:
			ReStart_Shot_Time=240;
			break;
		case 3:
			ReStart_Shot_Time=220;
			break;
		case 2:
			ReStart_Shot_Time=210;
			break;
		case 1:
			ReStart_Shot_Time=200;
			break;
		default:
			ReStart_Shot_Time=200;
			break;
		}
		enemy_Life=1200.0f;
		GlobalCS.GlobalUpDate_Enemy += Run;
	}

	void Run ()
	{
		if(!GlobalCS.PauseFlag)
		{
			// Each call steps 0.06 at an angle of move_x_2 degrees with y negated, and the angle
			// grows by 0.6. The heading therefore turns clockwise once every 600 calls, tracing
			// about 36 units, which is a radius near 5.7.
			move_x = 0.06f*Mathf.Cos(move_x_2*3.1415927f/180.0f);
			move_y =-0.06f*Mathf.Sin(move_x_2*3.1415927f/180.0f);
			move_x_2+=0.6f;
			moveTime++;
			transform.Translate (move_x, move_y, 0);
			GlobalCS.Rounding_Pos (gameObject);
			if (!GlobalCS.SpeakFlag) {
				// The countdown stops while SpeakFlag is set and reloads from ReStart_Shot_Time:
				// 240 calls at rank 4, 200 at rank 1.
				Shot_Start_Time--;
				if (Shot_Start_Time <= 0) {
					Shot_Start_Time = ReStart_Shot_Time;
					Vector3 dir = (new Vector3 (GlobalCS.Player_x, GlobalCS.Player_y, 0.0f) - transform.position).normalized;
					tama_rotation = Quaternion.FromToRotation (Vector3.up, dir);//-----自機の座標を弾の角度に代入
					// The extra 180 degrees about z makes the effect's local -y axis, rather than
					// +y, face the player.
					tama_rotation.eulerAngles += new Vector3 (0, 0, 180.0f);
					GameObject inst = Instantiate (Enemy_Shot_Effect, new Vector3 (transform.position.x,transform.position.y,0.0f), tama_rotation);
					GLSoundCS.Sound_ShotNomal = true;
				}
			}
			atari ();
			atariStay2D ();

			if (GlobalCS.BossAttackNumber != 8) {
				GameObject Enemy_Delete_Effect_inst = Instantiate (Enemy_Delete_Effect_local, new Vector3 (transform.position.x,transform.position.y,0.0f), transform.rotation);
				GlobalCS.GlobalUpDate_Enemy -= Run;
				Destroy (gameObject);
			}
		}
	}

	void atari ()
	{
		OnTriggerEnter2DBase (Run, DropItem);
	}

	void atariStay2D ()
	{
		OnTriggerStay2DBase (Run, DropItem);
	}
}
