/*
 * Runs one boss attack phase as three independent frame countdowns, stepped once per enemy update
 * after Start subscribes Run to GlobalCS.GlobalUpDate_Enemy. Run always moves the boss unless
 * paused, but it only shoots once GlobalCS.SpeakFlag is clear and BossActStartTimer has dropped
 * below zero. Boss_Shot then advances each timer. The first fires a five-shot burst whose angle
 * keeps growing across bursts, and the other two fire fans of three or five shots turned relative
 * to the direction toward the player. The rank chosen in TitleCS sets how often the burst and the
 * five-shot fan repeat.
 */
using UnityEngine;

public class Boss_04_SP01CS : BossBase
{
	/// <summary>
	/// Enemy_Shot through Enemy_Shot_5 make up the rotating burst and are spawned in the order
	/// Shot_5, 4, 3, 2, then Enemy_Shot on each burst frame. Enemy_Shot_6 feeds the five-shot aimed
	/// fan and Enemy_Shot_7 feeds the three-shot one.
	/// </summary>
	public GameObject Enemy_Shot;
	public GameObject Enemy_Shot_2;
	public GameObject Enemy_Shot_3;
	public GameObject Enemy_Shot_4;
	public GameObject Enemy_Shot_5;
	public GameObject Enemy_Shot_6;
	public GameObject Enemy_Shot_7;
	public GameObject DropItem1;
	public GameObject DropItem2;

	/// <summary>
	/// This countdown and its reload value drive the three-shot aimed fan. Its reload is 200 calls
	/// on every rank.
	/// </summary>
	int Shot_Start_Time_02;
	int ReStart_Shot_Time_02;

	/// <summary>
	/// This countdown drives the five-shot aimed fan, and its reload value comes from the rank
	/// table in Start.
	/// </summary>
	int Shot_Start_Time_03;
	int ReStart_Shot_Time_03;

	/// <summary>
	/// The angle is in degrees and only ever grows, since nothing wraps it. Each burst therefore
	/// continues turning from where the last one stopped.
	/// </summary>
	float tama_ANG;
	Quaternion tama_rotation;

	float tama_ANG_2;
	/// <summary>
	/// Both aimed fans share this rotation. It is rebuilt from FromToRotation before each fan, so
	/// no angle carries over from one fan to the next.
	/// </summary>
	Quaternion tama_rotation_2;

	// Use this for initialization
	void Start () {
		this.StartBase();

		// All three countdowns start at 170. The burst therefore first fires on calls 167 to 169,
		// and both fans fire together on call 170.
		Shot_Start_Time = 170;
		Shot_Start_Time_03 = 170;
		// A higher rank gives longer reload intervals, for example 28 and 65 on rank 4 against 15
		// and 50 on rank 1. Any value outside 2 to 4 uses the rank 1 row.
		switch (TitleCS.rankSelect) {
		case 4:
			ReStart_Shot_Time = 28;
			ReStart_Shot_Time_03 = 65;
			break;
		case 3:
			ReStart_Shot_Time = 22;
			ReStart_Shot_Time_03 = 60;
			break;
		case 2:
			ReStart_Shot_Time = 18;
			ReStart_Shot_Time_03 = 55;
			break;
		case 1:
		default:
			ReStart_Shot_Time = 15;
			ReStart_Shot_Time_03 = 50;
			break;
		}
		Shot_Start_Time_02 = 170;
		ReStart_Shot_Time_02 = 200;
		tama_ANG = 0;
		tama_ANG_2 = 0;

		enemy_Life = 14000.0f;
		LocalBossTimer = 3800;
		// The gauge is copied only after enemy_Life is set, so it starts at 14000.
		GlobalCS.BossLifeGauge = enemy_Life;
		// From here on, Run is called by GlobalCS on every enemy update rather than by Unity.
		GlobalCS.GlobalUpDate_Enemy += new GlobalCS.Delegate (Run);
	}
	
	void Run () {
		if (GlobalCS.PauseFlag == false) {
			this.Boss_MoveBase ();
		}

		// The pause test is repeated here so that dialogue (SpeakFlag) stops the attack while
		// leaving movement running.
		if (GlobalCS.PauseFlag == false && GlobalCS.SpeakFlag == false) {
			if (BossActStartTimer < 0) {
				GlobalCS.NoHoming = false;
				// The order is fixed: both trigger handlers run, then shooting, then the timer-end
				// check. Each gets a new delegate wrapping Run, both drop items, and the values 5
				// and 10.
				this.OnTriggerEnter2DBase (new GlobalCS.Delegate (Run),
					DropItem1, DropItem2,5,10);
				this.OnTriggerStay2DBase (new GlobalCS.Delegate (Run),
					DropItem1, DropItem2,5,10);
				this.Boss_Shot ();
				this.BossTimerEndBase (new GlobalCS.Delegate (Run),
					DropItem1, DropItem2,5,10);
			} else {
				// NoHoming stays true for every frame of the start-up countdown and is cleared
				// once acting begins.
				GlobalCS.NoHoming = true;
				BossActStartTimer--;
			}
		}
	}
		
	void Boss_Shot(){
		// The counter cycles from the reload value down to 0. Values 3, 2 and 1 each fire a burst,
		// and 0 reloads. With a reload of 15 on rank 1, the cycle is 15 calls long and contains
		// three consecutive burst frames.
		Shot_Start_Time--;
		if (Shot_Start_Time <= 6) {
			switch (Shot_Start_Time){
				case 3:
					// Each shot reseeds Unity's generator from GlobalCS.StoryTime times 1 to 5.
					// The same StoryTime therefore always yields the same step of 11 to 20
					// degrees, and one frame's five shots advance the angle by 55 to 100 degrees
					// in total.
					Random.InitState (GlobalCS.StoryTime);
					tama_ANG += 10 + Random.Range (1.0f, 10.0f);
					tama_rotation.eulerAngles = new Vector3 (0, 0, -1.0f * tama_ANG);
					// The spawn point lies 0.75 units from the boss, pointing down at angle 0. At
					// 90 degrees, sin is 1 and cos is 0, so the shot appears 0.75 to the left at
					// the boss's height.
					Shot_Coordinate_x = transform.position.x - (0.75f * Mathf.Sin (tama_ANG * Mathf.PI / 180));
					Shot_Coordinate_y = transform.position.y - (0.75f * Mathf.Cos (tama_ANG * Mathf.PI / 180));
					Instantiate (Enemy_Shot_5, new Vector3 (Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
					Random.InitState (GlobalCS.StoryTime*2);
					tama_ANG += 10 + Random.Range (1.0f, 10.0f);
					tama_rotation.eulerAngles = new Vector3 (0, 0, -1.0f * tama_ANG);
					Shot_Coordinate_x = transform.position.x - (0.75f * Mathf.Sin (tama_ANG * Mathf.PI / 180));
					Shot_Coordinate_y = transform.position.y - (0.75f * Mathf.Cos (tama_ANG * Mathf.PI / 180));
					Instantiate (Enemy_Shot_4, new Vector3 (Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
					Random.InitState (GlobalCS.StoryTime*3);
					tama_ANG += 10 + Random.Range (1.0f, 10.0f);
					tama_rotation.eulerAngles = new Vector3 (0, 0, -1.0f * tama_ANG);
					Shot_Coordinate_x = transform.position.x - (0.75f * Mathf.Sin (tama_ANG * Mathf.PI / 180));
					Shot_Coordinate_y = transform.position.y - (0.75f * Mathf.Cos (tama_ANG * Mathf.PI / 180));
					Instantiate (Enemy_Shot_3, new Vector3 (Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
					Random.InitState (GlobalCS.StoryTime*4);
					tama_ANG += 10 + Random.Range (1.0f, 10.0f);
					tama_rotation.eulerAngles = new Vector3 (0, 0, -1.0f * tama_ANG);
					Shot_Coordinate_x = transform.position.x - (0.75f * Mathf.Sin (tama_ANG * Mathf.PI / 180));
					Shot_Coordinate_y = transform.position.y - (0.75f * Mathf.Cos (tama_ANG * Mathf.PI / 180));
					Instantiate (Enemy_Shot_2, new Vector3 (Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
					Random.InitState (GlobalCS.StoryTime*5);
					tama_ANG += 10 + Random.Range (1.0f, 10.0f);
					tama_rotation.eulerAngles = new Vector3 (0, 0, -1.0f * tama_ANG);
					Shot_Coordinate_x = transform.position.x - (0.75f * Mathf.Sin (tama_ANG * Mathf.PI / 180));
					Shot_Coordinate_y = transform.position.y - (0.75f * Mathf.Cos (tama_ANG * Mathf.PI / 180));
					Instantiate (Enemy_Shot, new Vector3 (Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
					break;
				case 2:
					Random.InitState (GlobalCS.StoryTime);
					tama_ANG += 10 + Random.Range (1.0f, 10.0f);
					tama_rotation.eulerAngles = new Vector3 (0, 0, -1.0f * tama_ANG);
					Shot_Coordinate_x = transform.position.x - (0.75f * Mathf.Sin (tama_ANG * Mathf.PI / 180));
					Shot_Coordinate_y = transform.position.y - (0.75f * Mathf.Cos (tama_ANG * Mathf.PI / 180));
					Instantiate (Enemy_Shot_5, new Vector3 (Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
					Random.InitState (GlobalCS.StoryTime*2);
					tama_ANG += 10 + Random.Range (1.0f, 10.0f);
					tama_rotation.eulerAngles = new Vector3 (0, 0, -1.0f * tama_ANG);
					Shot_Coordinate_x = transform.position.x - (0.75f * Mathf.Sin (tama_ANG * Mathf.PI / 180));
					Shot_Coordinate_y = transform.position.y - (0.75f * Mathf.Cos (tama_ANG * Mathf.PI / 180));
					Instantiate (Enemy_Shot_4, new Vector3 (Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
					Random.InitState (GlobalCS.StoryTime*3);
					tama_ANG += 10 + Random.Range (1.0f, 10.0f);
					tama_rotation.eulerAngles = new Vector3 (0, 0, -1.0f * tama_ANG);
					Shot_Coordinate_x = transform.position.x - (0.75f * Mathf.Sin (tama_ANG * Mathf.PI / 180));
					Shot_Coordinate_y = transform.position.y - (0.75f * Mathf.Cos (tama_ANG * Mathf.PI / 180));
					Instantiate (Enemy_Shot_3, new Vector3 (Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
					Random.InitState (GlobalCS.StoryTime*4);
					tama_ANG += 10 + Random.Range (1.0f, 10.0f);
					tama_rotation.eulerAngles = new Vector3 (0, 0, -1.0f * tama_ANG);
					Shot_Coordinate_x = transform.position.x - (0.75f * Mathf.Sin (tama_ANG * Mathf.PI / 180));
					Shot_Coordinate_y = transform.position.y - (0.75f * Mathf.Cos (tama_ANG * Mathf.PI / 180));
					Instantiate (Enemy_Shot_2, new Vector3 (Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
					Random.InitState (GlobalCS.StoryTime*5);
					tama_ANG += 10 + Random.Range (1.0f, 10.0f);
					tama_rotation.eulerAngles = new Vector3 (0, 0, -1.0f * tama_ANG);
					Shot_Coordinate_x = transform.position.x - (0.75f * Mathf.Sin (tama_ANG * Mathf.PI / 180));
					Shot_Coordinate_y = transform.position.y - (0.75f * Mathf.Cos (tama_ANG * Mathf.PI / 180));
					Instantiate (Enemy_Shot, new Vector3 (Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
					break;
				case 1:
					Random.InitState (GlobalCS.StoryTime);
					tama_ANG += 10 + Random.Range (1.0f, 10.0f);
					tama_rotation.eulerAngles = new Vector3 (0, 0, -1.0f * tama_ANG);
					Shot_Coordinate_x = transform.position.x - (0.75f * Mathf.Sin (tama_ANG * Mathf.PI / 180));
					Shot_Coordinate_y = transform.position.y - (0.75f * Mathf.Cos (tama_ANG * Mathf.PI / 180));
					Instantiate (Enemy_Shot_5, new Vector3 (Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
					Random.InitState (GlobalCS.StoryTime*2);
					tama_ANG += 10 + Random.Range (1.0f, 10.0f);
					tama_rotation.eulerAngles = new Vector3 (0, 0, -1.0f * tama_ANG);
					Shot_Coordinate_x = transform.position.x - (0.75f * Mathf.Sin (tama_ANG * Mathf.PI / 180));
					Shot_Coordinate_y = transform.position.y - (0.75f * Mathf.Cos (tama_ANG * Mathf.PI / 180));
					Instantiate (Enemy_Shot_4, new Vector3 (Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
					Random.InitState (GlobalCS.StoryTime*3);
					tama_ANG += 10 + Random.Range (1.0f, 10.0f);
					tama_rotation.eulerAngles = new Vector3 (0, 0, -1.0f * tama_ANG);
					Shot_Coordinate_x = transform.position.x - (0.75f * Mathf.Sin (tama_ANG * Mathf.PI / 180));
					Shot_Coordinate_y = transform.position.y - (0.75f * Mathf.Cos (tama_ANG * Mathf.PI / 180));
					Instantiate (Enemy_Shot_3, new Vector3 (Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
					Random.InitState (GlobalCS.StoryTime*4);
					tama_ANG += 10 + Random.Range (1.0f, 10.0f);
					tama_rotation.eulerAngles = new Vector3 (0, 0, -1.0f * tama_ANG);
					Shot_Coordinate_x = transform.position.x - (0.75f * Mathf.Sin (tama_ANG * Mathf.PI / 180));
					Shot_Coordinate_y = transform.position.y - (0.75f * Mathf.Cos (tama_ANG * Mathf.PI / 180));
					Instantiate (Enemy_Shot_2, new Vector3 (Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
					Random.InitState (GlobalCS.StoryTime*5);
					tama_ANG += 10 + Random.Range (1.0f, 10.0f);
					tama_rotation.eulerAngles = new Vector3 (0, 0, -1.0f * tama_ANG);
					Shot_Coordinate_x = transform.position.x - (0.75f * Mathf.Sin (tama_ANG * Mathf.PI / 180));
					Shot_Coordinate_y = transform.position.y - (0.75f * Mathf.Cos (tama_ANG * Mathf.PI / 180));
					Instantiate (Enemy_Shot, new Vector3 (Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
					break;
			}
			// The sound flag is raised on every frame at or below 6. That includes 6, 5, 4 and 0,
			// where no shot is spawned.
			GLSoundCS.Sound_ShotNomal = true;
			// Reloading at 0 means the next call decrements to the reload value minus one. This is
			// why a cycle lasts exactly the reload value in calls.
			if(Shot_Start_Time <= 0){
				Shot_Start_Time = ReStart_Shot_Time;
			}
		}

		Shot_Start_Time_02--;
		if (Shot_Start_Time_02 <= 0) {
			// The direction is a unit vector from the boss to the player's stored position.
			// FromToRotation turns the prefab's up axis onto that direction.
			Vector3 direction = (new Vector3 (GlobalCS.Player_x, GlobalCS.Player_y, 0) - transform.position).normalized;
			tama_rotation_2 = Quaternion.FromToRotation (Vector3.up, direction);
			// The three shots sit at 150, 180 and 210 degrees about z from the aimed rotation, 30
			// degrees apart and centred on 180.
			tama_rotation_2.eulerAngles += new Vector3 (0, 0, 150);
			// All three shots spawn at the boss's own position at z 0.
			Instantiate (Enemy_Shot_7, new Vector3 (transform.position.x, transform.position.y, 0), tama_rotation_2);
			tama_rotation_2.eulerAngles += new Vector3 (0, 0, 30);
			Instantiate (Enemy_Shot_7, new Vector3 (transform.position.x, transform.position.y, 0), tama_rotation_2);
			tama_rotation_2.eulerAngles += new Vector3 (0, 0, 30);
			Instantiate (Enemy_Shot_7, new Vector3 (transform.position.x, transform.position.y, 0), tama_rotation_2);
			GLSoundCS.Sound_ShotNomal = true;
			Shot_Start_Time_02 = ReStart_Shot_Time_02;
		}
		Shot_Start_Time_03--;
		if (Shot_Start_Time_03 <= 0) {
			// This fan works the same way but uses 10-degree steps: offsets of 160, 170, 180, 190
			// and 200, centred on 180, repeating at the rank's interval.
			Vector3 direction = (new Vector3 (GlobalCS.Player_x, GlobalCS.Player_y, 0) - transform.position).normalized;
			tama_rotation_2 = Quaternion.FromToRotation (Vector3.up, direction);
			tama_rotation_2.eulerAngles += new Vector3 (0, 0, 160);
			Instantiate (Enemy_Shot_6, new Vector3 (transform.position.x, transform.position.y, 0), tama_rotation_2);
			tama_rotation_2.eulerAngles += new Vector3 (0, 0, 10);
			Instantiate (Enemy_Shot_6, new Vector3 (transform.position.x, transform.position.y, 0), tama_rotation_2);
			tama_rotation_2.eulerAngles += new Vector3 (0, 0, 10);
			Instantiate (Enemy_Shot_6, new Vector3 (transform.position.x, transform.position.y, 0), tama_rotation_2);
			tama_rotation_2.eulerAngles += new Vector3 (0, 0, 10);
			Instantiate (Enemy_Shot_6, new Vector3 (transform.position.x, transform.position.y, 0), tama_rotation_2);
			tama_rotation_2.eulerAngles += new Vector3 (0, 0, 10);
			Instantiate (Enemy_Shot_6, new Vector3 (transform.position.x, transform.position.y, 0), tama_rotation_2);
			GLSoundCS.Sound_ShotNomal = true;
			Shot_Start_Time_03 = ReStart_Shot_Time_03;
		}
	}
}
