/*
 * Stationary turret. Start sets its life and a refire interval based on rank. On each unpaused
 * tick, Run holds the turret still and fires an aimed shot effect whenever the countdown runs out
 * outside conversations. It then runs the enter and stay collision handlers with DropItem, and
 * removes itself with a delete effect once BossAttackNumber is no longer 7.
 */
using UnityEngine;

public class BSShotSP_4_2_XCS : EnemyBaseCS {

	public GameObject Enemy_Shot_Effect;
	public GameObject DropItem;
	public GameObject Enemy_Delete_Effect_local;
	float Curve_x;
	float Curve_y;
	Quaternion tama_rotation;
	

	// Use this for initialization
	void Start () {
		StartBase ();// EnemyBaseCSから引用
		Curve_x = 0;
		Curve_y = 1;

		// Refire interval in ticks: 15 at rank 4, down to 5 at rank 1 or any unlisted rank.
		switch (TitleCS.rankSelect) {
		case 4:
			ReStart_Shot_Time = 15;
			break;
		case 3:
			ReStart_Shot_Time = 10;
			break;
		case 2:
			ReStart_Shot_Time = 8;
			break;
		case 1:
		default:
			ReStart_Shot_Time = 5;
			break;
		}
		enemy_Life = 1200.0f;

		GlobalCS.GlobalUpDate_Enemy += Run;
	}

	void Run(){
		if (!GlobalCS.PauseFlag) {
			move_x = 0;
			move_y = 0;
			GlobalCS.Rounding_Pos (gameObject);
			if (!GlobalCS.SpeakFlag) {
				Shot_Start_Time--;
				if (Shot_Start_Time <= 0) {
					Shot_Start_Time = ReStart_Shot_Time;
					// The aim point is 0.5 above the player.
					Vector3 diff = (new Vector3 (GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0) - transform.position).normalized;

					tama_rotation = Quaternion.FromToRotation (Vector3.up, diff);
					// Seeding with StoryTime makes the spread repeatable, because the same
					// StoryTime always gives the same offset in [-45, 45] degrees.
					UnityEngine.Random.InitState(GlobalCS.StoryTime);
					// FromToRotation points local up at the target, and the extra 180 degrees
					// makes local down face it before the random spread is added.
					tama_rotation.eulerAngles += new Vector3 (0, 0, 180 + UnityEngine.Random.Range(-45f,45f));

					Object.Instantiate (Enemy_Shot_Effect, new Vector3 (transform.position.x, transform.position.y - 0.5f, 0), tama_rotation);
					GLSoundCS.Sound_ShotNomal = true;
				}
			}
			atari ();
		    atariStay2D ();
			if (GlobalCS.BossAttackNumber != 7) {
				Object.Instantiate (Enemy_Delete_Effect_local, new Vector3 (transform.position.x, transform.position.y, 0), transform.rotation);
				GlobalCS.GlobalUpDate_Enemy -= Run;
				Object.Destroy (gameObject);
			}
		}
	}
	void atari(){
		OnTriggerEnter2DBase (Run, DropItem);
	}
	void atariStay2D(){
		OnTriggerStay2DBase (Run, DropItem);
	}
}
