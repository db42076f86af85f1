/*
 * Drives one boss that hovers near y = 5 and fires two separate patterns, ticked by the
 * GlobalCS.GlobalUpDate_Enemy event rather than by Unity's Update. Start sets life, timers and
 * rank-dependent reload times, then subscribes Run to that event. Each tick, Run moves the boss
 * and publishes its position. Once the boss is neither paused nor speaking and its entry countdown
 * has passed, Run calls the BossBase trigger and timer helpers and Boss_Shot. Boss_Shot keeps two
 * countdowns: one fires a single shot aimed at the player, the other fires four 12-bullet rings
 * below the boss, whose base angle turns 16 degrees each cycle.
 */
using UnityEngine;

public class Boss_01_02CS : BossBase {

	/// <summary>
	/// Prefab for the ring bullets spawned in the four bursts of Boss_Shot.
	/// </summary>
	public GameObject Enemy_Shot;
	/// <summary>
	/// Prefab for the single shot aimed at the player on the Shot_Start_Time2 countdown.
	/// </summary>
	public GameObject Enemy_Shot_2;
	
	//敵の弾グラフィック変数
	float tama_ANG;
	/// <summary>
	/// Scratch rotation shared by every Instantiate in Boss_Shot; it is reassigned just before each
	/// spawn.
	/// </summary>
	Quaternion tama_rotation;
	
	/// <summary>
	/// Never changed after Start in this class, so Translate moves the boss only vertically.
	/// </summary>
	float _move_x;
	/// <summary>
	/// Recomputed every tick in Run as a descent term plus a 0.02 jitter.
	/// </summary>
	float _move_y;
	
	/// <summary>
	/// Tick counter for the jitter; on every fourth tick the jitter pulls down instead of up.
	/// </summary>
	int _move_time;
	bool Shot_flag;
	
	/// <summary>
	/// Both drop items are passed, together with the numbers 5 and 10, to each BossBase helper in
	/// Run.
	/// </summary>
	public GameObject DropItem1;
	public GameObject DropItem2;
	/// <summary>
	/// Ticks left until the next aimed shot; it starts at 170 in Start and afterwards reloads from
	/// ReStart_Shot_Time2.
	/// </summary>
	float Shot_Start_Time2;
	float ReStart_Shot_Time2;
	/// <summary>
	/// Runs after StartBase, so any value assigned here replaces whatever the base set for the same
	/// field.
	/// </summary>
	void Start () {
		StartBase();
		enemy_r = 1f;
		tama_ANG = 0;
		Shot_Coordinate_y = -1.7f;
		Shot_Start_Time2 = 170;
		// Lower rankSelect values give shorter reload times for both patterns, and 1 shares its
		// 25/75 tick setting with any unlisted value. ReStart_Shot_Time must stay at 15 or more,
		// or the countdown can never reach 15 between reloads and the ==15, ==10 and ==5 bursts
		// cannot fire.
		switch(TitleCS.rankSelect)
		{
		case 4:
			ReStart_Shot_Time = 60;
			ReStart_Shot_Time2 = 120;
			break;
		case 3:
			ReStart_Shot_Time = 45;
			ReStart_Shot_Time2 = 100;
			break;
		case 2:
			ReStart_Shot_Time = 35;
			ReStart_Shot_Time2 = 85;
			break;
		case 1:
		default:
			ReStart_Shot_Time = 25;
			ReStart_Shot_Time2 = 75;
			break;
		}
		enemy_Life = 6000;
		LocalBossTimer = 2100;
		
		_move_x = 0;
		_move_y = 0;
		
		_move_time = 0;
		// The life gauge is seeded with the full 6000 life.
		GlobalCS.BossLifeGauge = enemy_Life;
		// From here on Run is driven by this global event, not by Update, for as long as it stays
		// subscribed.
		GlobalCS.GlobalUpDate_Enemy += Run;
	}
	
	/// <summary>
	/// One game tick. Movement needs only PauseFlag to be clear, so the boss keeps bobbing while
	/// SpeakFlag is set. Attacks, hit checks and the boss timer also need SpeakFlag to be clear.
	/// </summary>
	void Run () {
		if(!GlobalCS.PauseFlag)
		{
			// At or above y = 5 the boss sinks by 0.05 per tick. Below that line only the jitter
			// applies, and its net effect is upward.
			if(this.transform.position.y>=5f){
				_move_y = -0.05f;
			}else{
				_move_y = 0f;
			}
			
			// Trace: at _move_time 1, 2 and 3 the jitter adds 0.02, and at 4 it subtracts 0.02.
			// Below y = 5 this makes the boss rise 0.04 every four ticks. At or above y = 5 each
			// tick moves it by -0.03 or -0.07. The boss therefore settles, bobbing around y = 5.
			_move_time ++;
			if(_move_time%4==0){
				_move_y = _move_y - 0.02f;
			}else{
				_move_y = _move_y + 0.02f;
			}
			
			// Translate uses the object's local axes by default.
			transform.Translate(_move_x,_move_y,0);
			GlobalCS.Rounding_Pos(gameObject);
			
			// Published after GlobalCS.Rounding_Pos has run, so other code reads this tick's final
			// position.
			GlobalCS.Boss_x = transform.position.x;
			GlobalCS.Boss_y = transform.position.y;
		}
		
			
		//ポーズフラグが立ったら動かない		
		if(!GlobalCS.PauseFlag && !GlobalCS.SpeakFlag){
			// While BossActStartTimer is 0 or more, the boss only counts down, with homing
			// disabled. Combat starts on the first tick the timer is negative, so a start value of
			// n gives n + 1 idle ticks.
			if(BossActStartTimer < 0 )
			{
				GlobalCS.NoHoming = false;
				// Each helper receives Run, the two drop items and the numbers 5 and 10. Boss_Shot
				// runs after the trigger checks and before the timer check on each tick.
				OnTriggerEnter2DBase(Run,DropItem1,DropItem2,5,10);
				OnTriggerStay2DBase(Run,DropItem1,DropItem2,5,10);
				Boss_Shot();
				BossTimerEndBase(Run,DropItem1,DropItem2,5,10);
			}else{
				GlobalCS.NoHoming = true;
				BossActStartTimer--;
			}
		}
		
	}
	/// <summary>
	/// Both countdowns drop by one per active tick. The ring countdown fires a burst when it equals
	/// 15, 10 and 5, and again on reaching 0. With ReStart_Shot_Time 25, the bursts come 10, 15, 20
	/// and 25 ticks after a reload; with 60 they come at 45, 50, 55 and 60.
	/// </summary>
	void Boss_Shot(){
		
		Shot_Start_Time --;
		Shot_Start_Time2 --;
	
		if(Shot_Start_Time2<=0f)
		{
			// The aim point is 0.5 above the player. FromToRotation turns the sprite's up axis
			// toward that point, and the extra 180 on z flips the sprite so its down side faces
			// the player. The shot spawns 0.5 below the boss.
			Vector3 dir = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y +0.5f, 0) - transform.position).normalized;
			tama_rotation = Quaternion.FromToRotation(Vector3.up,dir);
			tama_rotation.eulerAngles += new Vector3(0,0,180);
			Instantiate(Enemy_Shot_2, new Vector3(transform.position.x, transform.position.y-0.5f , 0),tama_rotation);
			GLSoundCS.Sound_ShotNomal = true;
			// Reload; the first aimed shot comes 170 Boss_Shot calls into combat.
			Shot_Start_Time2 = ReStart_Shot_Time2;
		}
	
		// Each burst takes six steps of -60 degrees, one full turn. Each step places bullets on a
		// circle of radius 1 centred 1.5 below the boss, rotated to z = -tama_ANG. Example with
		// tama_ANG = -60: x = bx + 0.866, y = by - 0.5 - 1.5 = by - 2, rotation z = 60. In this
		// burst both bullets of a step use the same angle, so each pair lands on one point.
		if(Shot_Start_Time == 15 )
		{
			tama_ANG = tama_ANG - 60; 
			tama_rotation.eulerAngles = new Vector3(0 ,0 ,-tama_ANG);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG * (float)(Mathf.PI / 180.0))); 
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG  * (float)(Mathf.PI / 180.0)))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y,0), tama_rotation);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG * (float)(Mathf.PI / 180.0)));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG  * (float)(Mathf.PI / 180.0)))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			
			tama_ANG = tama_ANG - 60; 
			tama_rotation.eulerAngles = new Vector3(0 ,0 ,-tama_ANG);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG * (float)(Mathf.PI / 180.0)));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG  * (float)(Mathf.PI / 180.0))) -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG * (float)(Mathf.PI / 180.0)));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG  * (float)(Mathf.PI / 180.0)))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			
			tama_ANG = tama_ANG - 60; 
			tama_rotation.eulerAngles = new Vector3(0 ,0 ,-tama_ANG);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG * (float)(Mathf.PI / 180.0)));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG  * (float)(Mathf.PI / 180.0)))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG * (float)(Mathf.PI / 180.0)));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG  * (float)(Mathf.PI / 180.0)))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			
			tama_ANG = tama_ANG - 60; 
			tama_rotation.eulerAngles = new Vector3(0 ,0 ,-tama_ANG);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG * (float)(Mathf.PI / 180.0)));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG  * (float)(Mathf.PI / 180.0)))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG * (float)(Mathf.PI / 180.0)));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG  * (float)(Mathf.PI / 180.0)))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
		
			tama_ANG = tama_ANG - 60; 
			tama_rotation.eulerAngles = new Vector3(0 ,0 ,-tama_ANG);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG * (float)(Mathf.PI / 180.0)));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG  * (float)(Mathf.PI / 180.0))) -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG * (float)(Mathf.PI / 180.0)));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG  * (float)(Mathf.PI / 180.0)))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			
			// Undoes the six -60 steps, so this burst leaves the base angle unchanged.
			tama_ANG = tama_ANG + 360;
			GLSoundCS.Sound_ShotNomal = true;
		}
		
		// Same ring as the first burst, but each step splits into two bullets placed at tama_ANG +
		// 25 and tama_ANG - 25 on the circle. Both bullets keep the step's rotation, z =
		// -tama_ANG.
		if(Shot_Start_Time == 10  )
		{
			tama_ANG = tama_ANG - 60; 
			tama_rotation.eulerAngles = new Vector3(0 ,0 ,-tama_ANG);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG + 25 ) * (float)(Mathf.PI / 180.0)); 
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG + 25 )  * (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y,0), tama_rotation);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG - 25 ) * (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG - 25 )  * (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			
			tama_ANG = tama_ANG - 60; 
			tama_rotation.eulerAngles = new Vector3(0 ,0 ,-tama_ANG);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG + 25 )* (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG + 25 ) * (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG - 25 )* (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG - 25 )* (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			
			tama_ANG = tama_ANG - 60; 
			tama_rotation.eulerAngles = new Vector3(0 ,0 ,-tama_ANG);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG + 25 )* (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG + 25 )* (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG - 25 )* (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG - 25 ) * (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			
			tama_ANG = tama_ANG - 60; 
			tama_rotation.eulerAngles = new Vector3(0 ,0 ,-tama_ANG);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG + 25 )* (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG + 25 ) * (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG - 25 ) * (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG - 25 )* (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			
			tama_ANG = tama_ANG - 60; 
			tama_rotation.eulerAngles = new Vector3(0 ,0 ,-tama_ANG);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG + 25 )* (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG + 25 ) * (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG - 25 ) * (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG - 25 )* (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			
			// Restores the base angle, so the next burst starts from the same ring orientation.
			tama_ANG = tama_ANG + 360;
			GLSoundCS.Sound_ShotNomal = true;
		}
	
		// Repeats the split burst five ticks later at the same base angle, because the previous
		// burst restored tama_ANG.
		if(Shot_Start_Time == 5 )
		{
			tama_ANG = tama_ANG - 60; 
			tama_rotation.eulerAngles = new Vector3(0 ,0 ,-tama_ANG);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG + 25 ) * (float)(Mathf.PI / 180.0)); 
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG + 25 )  * (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y,0), tama_rotation);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG - 25 ) * (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG - 25 )  * (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			
			tama_ANG = tama_ANG - 60; 
			tama_rotation.eulerAngles = new Vector3(0 ,0 ,-tama_ANG);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG + 25 )* (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG + 25 ) * (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG - 25 )* (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG - 25 )* (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			
			tama_ANG = tama_ANG - 60; 
			tama_rotation.eulerAngles = new Vector3(0 ,0 ,-tama_ANG);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG + 25 )* (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG + 25 )* (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG - 25 )* (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG - 25 ) * (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			
			tama_ANG = tama_ANG - 60; 
			tama_rotation.eulerAngles = new Vector3(0 ,0 ,-tama_ANG);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG + 25 )* (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG + 25 )* (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG - 25 ) * (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG - 25 )* (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			
			tama_ANG = tama_ANG - 60; 
			tama_rotation.eulerAngles = new Vector3(0 ,0 ,-tama_ANG);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG + 25 )* (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG + 25 )* (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG - 25 ) * (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG - 25 )* (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			
			tama_ANG = tama_ANG + 360;
			GLSoundCS.Sound_ShotNomal = true;
		}
		
		// The last burst of the cycle widens the split to 40 degrees either side and reloads the
		// countdown before spawning. Afterwards it moves the base angle by -16, turning the next
		// cycle's rings. Trace from 0: the steps here run from -60 to -360, then +360 and -16
		// leave -16, so the next cycle's first step lands at -76.
		if(Shot_Start_Time <= 0 )
		{
			// With a reload of 25, the ==15 check fires again 10 ticks later.
			Shot_Start_Time = ReStart_Shot_Time; 
			tama_ANG = tama_ANG - 60; 
			tama_rotation.eulerAngles = new Vector3(0 ,0 ,-tama_ANG);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG + 40 ) * (float)(Mathf.PI / 180.0)); 
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG + 40 )  * (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y,0), tama_rotation);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG - 40 ) * (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG - 40 )  * (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			
			tama_ANG = tama_ANG - 60; 
			tama_rotation.eulerAngles = new Vector3(0 ,0 ,-tama_ANG);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG + 40 )* (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG + 40 ) * (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG - 40 )* (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG - 40 )* (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			
			tama_ANG = tama_ANG - 60; 
			tama_rotation.eulerAngles = new Vector3(0 ,0 ,-tama_ANG);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG + 40 )* (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG + 40 )* (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG - 40 )* (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG - 40 ) * (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			
			tama_ANG = tama_ANG - 60; 
			tama_rotation.eulerAngles = new Vector3(0 ,0 ,-tama_ANG);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG + 40 )* (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG + 40 ) * (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG - 40 )* (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG - 40 )* (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			
			tama_ANG = tama_ANG - 60; 
			tama_rotation.eulerAngles = new Vector3(0 ,0 ,-tama_ANG);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG + 40 )* (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG + 40 )* (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG - 40 ) * (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG - 40 )* (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			
			tama_ANG = tama_ANG - 60; 
			tama_rotation.eulerAngles = new Vector3(0 ,0 ,-tama_ANG);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG + 40 )* (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG + 40 ) * (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG - 40 )* (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG - 40 ) * (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			
			tama_ANG = tama_ANG - 60; 
			tama_rotation.eulerAngles = new Vector3(0 ,0 ,-tama_ANG);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG + 40 )* (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG + 40 )* (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			Shot_Coordinate_x = transform.position.x - 1f * Mathf.Sin((tama_ANG - 40 ) * (float)(Mathf.PI / 180.0));
			Shot_Coordinate_y = transform.position.y - 1f * Mathf.Cos((tama_ANG - 40 )* (float)(Mathf.PI / 180.0))  -1.5f;
			Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
			
			// As in the other bursts, this cancels the six -60 steps before the cycle offset is
			// applied.
			tama_ANG = tama_ANG + 360;
			GLSoundCS.Sound_ShotNomal = true;
			// The only change to tama_ANG that persists; it is never wrapped, so it keeps growing
			// more negative with each cycle.
			tama_ANG-=16;
		}
		
	}
}
