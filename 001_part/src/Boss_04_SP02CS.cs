/*
 * Runs a second boss attack phase using the same Run gating as its sibling phases. Boss_Shot
 * spawns one set of four shots at fixed positions early on. It then repeats a three-shot fan
 * turned relative to the direction toward the player, with the rank setting the repeat interval.
 */
using UnityEngine;

public class Boss_04_SP02CS : BossBase
{
	public GameObject Enemy_Shot;
	public GameObject Enemy_Shot_2;
	public GameObject Enemy_Shot_3;
	public GameObject Enemy_Shot_4;
	public GameObject Enemy_Shot_5;
	public GameObject DropItem1;
	public GameObject DropItem2;

	int Shot_Start_Time_02;
	int ReStart_Shot_Time_02;

	Quaternion tama_rotation;

	// Use this for initialization
	void Start () {
		this.StartBase();

		// The test below is an exact match on 0, and nothing in this class resets this count. So
		// the four fixed-position shots fire on the 20th acting call, after which the count keeps
		// going negative.
		Shot_Start_Time = 20;
		Shot_Start_Time_02 = 170;
		// A higher rank gives a longer gap between fans: 45 calls on rank 4 and 20 on rank 1 or
		// any unlisted value.
		switch (TitleCS.rankSelect) {
		case 4:
			ReStart_Shot_Time_02 = 45;
			break;
		case 3:
			ReStart_Shot_Time_02 = 30;
			break;
		case 2:
			ReStart_Shot_Time_02 = 25;
			break;
		case 1:
		default:
			ReStart_Shot_Time_02 = 20;
			break;
		}
		ReStart_Shot_Time = 28;

		enemy_Life = 12000.0f;
		LocalBossTimer = 3600;
		GlobalCS.BossLifeGauge = enemy_Life;
		GlobalCS.GlobalUpDate_Enemy += new GlobalCS.Delegate (Run);
	}
	
	void Run () {
		if (GlobalCS.PauseFlag == false) {
			this.Boss_MoveBase ();
		}

		if (GlobalCS.PauseFlag == false && GlobalCS.SpeakFlag == false) {
			if (BossActStartTimer < 0) {
				GlobalCS.NoHoming = false;
				this.OnTriggerEnter2DBase (new GlobalCS.Delegate (Run),
					DropItem1, DropItem2,5,10);
				this.OnTriggerStay2DBase (new GlobalCS.Delegate (Run),
					DropItem1, DropItem2,5,10);
				this.Boss_Shot ();
				this.BossTimerEndBase (new GlobalCS.Delegate (Run),
					DropItem1, DropItem2,5,10);
			} else {
				GlobalCS.NoHoming = true;
				BossActStartTimer--;
			}
		}
	}
		
	void Boss_Shot(){
		Shot_Start_Time--;
		if (Shot_Start_Time == 0) {
			// The shots are placed at fixed world coordinates, not relative to the boss.
			Instantiate (Enemy_Shot, new Vector3 (-7, 5, 0), tama_rotation);
			Instantiate (Enemy_Shot_2, new Vector3 (-4, 6, 0), tama_rotation);
			Instantiate (Enemy_Shot_3, new Vector3 (-1, 6, 0), tama_rotation);
			Instantiate (Enemy_Shot_4, new Vector3 (2, 5, 0), tama_rotation);
			GLSoundCS.Sound_ShotNomal = true;
		}

		Shot_Start_Time_02--;
		if (Shot_Start_Time_02 <= 0) {
			// The inherited Shot_Coordinate_y is added both to the aim point and to the spawn
			// point. The fan of 150, 180 and 210 degrees therefore starts offset vertically from
			// the boss.
			Vector3 direction = (new Vector3 (GlobalCS.Player_x, GlobalCS.Player_y+Shot_Coordinate_y, 0) - transform.position).normalized;
			tama_rotation = Quaternion.FromToRotation (Vector3.up, direction);
			tama_rotation.eulerAngles += new Vector3 (0, 0, 150);
			Instantiate (Enemy_Shot_5, new Vector3 (transform.position.x, transform.position.y+Shot_Coordinate_y, 0), tama_rotation);
			tama_rotation.eulerAngles += new Vector3 (0, 0, 30);
			Instantiate (Enemy_Shot_5, new Vector3 (transform.position.x, transform.position.y+Shot_Coordinate_y, 0), tama_rotation);
			tama_rotation.eulerAngles += new Vector3 (0, 0, 30);
			Instantiate (Enemy_Shot_5, new Vector3 (transform.position.x, transform.position.y+Shot_Coordinate_y, 0), tama_rotation);
			GLSoundCS.Sound_ShotNomal = true;
			Shot_Start_Time_02 = ReStart_Shot_Time_02;
		}
	}
}
