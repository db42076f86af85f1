using UnityEngine;

/// <summary>
/// Stationary turret. Start sets its life and a refire interval based on rank. On each unpaused
/// tick, Run holds the turret still and fires an aimed effect whenever the countdown runs out
/// outside conversations. It then runs both collision handlers with DropItem, and removes itself
/// with a delete effect once BossAttackNumber is no longer 2.
/// </summary>
public class BSShot_4_5_X2CS : EnemyBaseCS {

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
		// Refire interval in ticks: 240 at rank 4, down to 200 at rank 1 or any unlisted rank.
		switch (TitleCS.rankSelect) {
		case 4:
			ReStart_Shot_Time = 240;
			break;
		case 3:
			ReStart_Shot_Time = 220;
			break;
		case 2:
			ReStart_Shot_Time = 210;
		break;
		case 1:
		default:
			ReStart_Shot_Time = 200;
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
					// Shot_Coordinate_y raises both the aim point and the spawn point by the same
					// amount, but the direction is measured from the object's own position.
					Vector3 diff = (new Vector3 (GlobalCS.Player_x, GlobalCS.Player_y + Shot_Coordinate_y, 0) - transform.position).normalized;
					tama_rotation = Quaternion.FromToRotation (Vector3.up, diff);
					tama_rotation.eulerAngles += new Vector3 (0, 0, 180);
					Object.Instantiate (Enemy_Shot_Effect, new Vector3 (transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);
					GLSoundCS.Sound_ShotNomal = true;
				}
			}
			atari ();
		    atariStay2D ();
			if (GlobalCS.BossAttackNumber != 2) {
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
