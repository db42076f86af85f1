/*
 * Runs a third boss attack phase. Run's gating is the same as in the other phases. Boss_Shot
 * spawns six shots once, in a fixed two-column grid, and then repeatedly drops eighteen shots at
 * seeded random positions and angles above x -8 to 2.
 */
using UnityEngine;

public class Boss_04_SP03CS : BossBase
{
	public GameObject Enemy_Shot;
	public GameObject Enemy_Shot_2;
	public GameObject Enemy_Shot_3;
	public GameObject Enemy_Shot_4;
	public GameObject Enemy_Shot_5;
	public GameObject Enemy_Shot_6;
	public GameObject Enemy_Shot_7;
	public GameObject Enemy_Shot_8;
	public GameObject DropItem1;
	public GameObject DropItem2;

	int Shot_Start_Time_02;
	int ReStart_Shot_Time_02;

	Quaternion tama_rotation;

	// Use this for initialization
	void Start () {
		this.StartBase();

		Shot_Start_Time = 20;
		Shot_Start_Time_02 = 170;
		switch (TitleCS.rankSelect) {
		case 4:
			ReStart_Shot_Time_02 = 55;
			break;
		case 3:
			ReStart_Shot_Time_02 = 35;
			break;
		case 2:
			ReStart_Shot_Time_02 = 30;
			break;
		case 1:
		default:
			ReStart_Shot_Time_02 = 25;
			break;
		}
		ReStart_Shot_Time = 28;

		enemy_Life = 14000.0f;
		LocalBossTimer = 3800;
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
		// Because the test is an exact match on 0 and this method never resets the count, the grid
		// fires only on the 20th acting call.
		if (Shot_Start_Time == 0) {
			// The columns sit at x -8 and 1.5, and the rows at y 6, 0 and -6. Every shot copies
			// the boss's rotation.
			Instantiate (Enemy_Shot, new Vector3 (-8, 6, 0), transform.rotation);
			Instantiate (Enemy_Shot_2, new Vector3 (1.5f, 6, 0), transform.rotation);
			Instantiate (Enemy_Shot_3, new Vector3 (-8, 0, 0), transform.rotation);
			Instantiate (Enemy_Shot_4, new Vector3 (1.5f, 0, 0), transform.rotation);
			Instantiate (Enemy_Shot_5, new Vector3 (-8, -6, 0), transform.rotation);
			Instantiate (Enemy_Shot_6, new Vector3 (1.5f, -6, 0), transform.rotation);
			GLSoundCS.Sound_ShotNomal = true;
		}

		Shot_Start_Time_02--;
		if (Shot_Start_Time_02 <= 0) {
			// The loop runs for i from 0 to 8 inclusive, giving nine passes of two shots each, so
			// eighteen shots per volley.
			for (int i = 0; i <= 8; i++) {
				// The generator is reseeded with the same value before the angle draw and before
				// the position draw. The x draw therefore begins from the same state as the angle
				// draw, and the spawn y falls between 8 and 10.
				Random.InitState (GlobalCS.StoryTime+i);
				tama_rotation.eulerAngles = new Vector3 (0, 0, Random.Range (-50.0f, 40.0f));
				Random.InitState (GlobalCS.StoryTime+i);
				Instantiate(Enemy_Shot_7, new Vector3(Random.Range (-8.0f, 2.0f), Random.Range (8.0f, 10.0f), 0), tama_rotation);
				// The second shot is seeded with StoryTime+i*2. At i = 0 this equals the first
				// shot's seed, though its angle range of -40 to 50 differs.
				Random.InitState (GlobalCS.StoryTime+i*2);
				tama_rotation.eulerAngles = new Vector3 (0, 0, Random.Range (-40.0f, 50.0f));
				Random.InitState (GlobalCS.StoryTime+i*2);
				Instantiate(Enemy_Shot_8, new Vector3(Random.Range (-8.0f, 2.0f), Random.Range (8.0f, 10.0f), 0), tama_rotation);
			}
			GLSoundCS.Sound_ShotNomal = true;
			Shot_Start_Time_02 = ReStart_Shot_Time_02;
		}
	}
}
