/*
 * Sets up a boss that subscribes its per-tick method to GlobalCS.GlobalUpDate_Enemy in Start. On
 * each unpaused tick it moves through the BossBase helper. Once the start delay has run out and no
 * dialogue is active, it also checks collisions, fires and checks the boss timer. Firing follows
 * the inherited Shot_Start_Time countdown: every 27 ticks it spawns four six-spoke rings of
 * Enemy_Shot around a point 1.5 units below the boss. The two shots on each spoke sit together in
 * the first ring and 25, 25 and 40 degrees either side of the spoke in the later rings. The
 * running angle tama_ANG is the only state carried between volleys, and its net change of +16
 * degrees per cycle makes the pattern turn from cycle to cycle.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Timers, life, shot coordinates and the movement, collision and timer-end helpers all come from
/// BossBase; this class supplies only the setup values and the firing pattern.
/// </summary>
public class Boss_EX_02CS : BossBase {

	
	/// <summary>
	/// Prefab cloned by every Instantiate in Boss_Shot: twelve clones per volley and four volleys
	/// per cycle, so 48 shots every 27 ticks.
	/// </summary>
	public GameObject Enemy_Shot;
	/// <summary>
	/// Neither drop prefab is used directly here; both are only passed on to the base collision and
	/// timer-end handlers.
	/// </summary>
	public GameObject DropItem1;
	public GameObject DropItem2;

	/// <summary>
	/// Running spoke angle in degrees. Each volley subtracts 6 × 60 and then 360, 720 in all, so
	/// directions repeat modulo 360; only the +16 after the last volley changes the pattern, giving
	/// a net −2864 per cycle.
	/// </summary>
	float tama_ANG;
	/// <summary>
	/// Reused rotation whose eulerAngles are reassigned before every Instantiate, so its starting
	/// value never reaches a shot; its z angle is always −tama_ANG.
	/// </summary>
	Quaternion tama_rotation;
	float _move_x;
	float _move_y;
	int _move_time;
	
	/// <summary>
	/// Life, timer, cycle length and gauge are all set before Run is subscribed, so the first event
	/// call already sees a fully configured boss.
	/// </summary>
	void Start(){
		//ベース変数の初期化
		StartBase();
		
		//敵の初期パワー
		enemy_r = 1.0f;
		
		//角度パラメータの初期化
		tama_ANG = 0;
		
		////////
		//弾の発射間隔の設定
		////////
		Shot_Coordinate_y = -1.7f; //各ボスごとに調整
		// Cycle length in ticks. Shot_Start_Time is decremented before it is tested, so after a
		// reset to 27 the volleys fire on the 12th, 17th, 22nd and 27th calls (values 15, 10, 5
		// and 0).
		ReStart_Shot_Time = 27;
		////////
		
		//ボスのライフを設定
		enemy_Life = 6000;
		
		//ボスタイマーを設定
		LocalBossTimer = 2100; 
		
		//ボスの初期位置の設定
		_move_x = 0;
		_move_y = 0;
		_move_time = 0;
		
		//ボスのライフゲージを有効に
		GlobalCS.BossLifeGauge = enemy_Life;
		
		// Run is driven by this global event rather than by a Unity Update method, so it runs only
		// when GlobalCS raises GlobalUpDate_Enemy.
		GlobalCS.GlobalUpDate_Enemy += Run;
	}
	
	
	//メソッド
	
	void Run(){
		
		//ボス移動
		if(GlobalCS.PauseFlag == false)	Boss_MoveBase_EX();
		
		// Movement above runs whenever the game is not paused, even during dialogue (SpeakFlag)
		// and before the start delay ends. Everything below also needs SpeakFlag false. While
		// BossActStartTimer is 0 or more, shots are flagged off through NoHoming and the timer
		// drops by one per tick. A timer of 0 still takes the else branch once more, reaching −1,
		// and from the next tick collisions, firing and the timer check run.
		if(GlobalCS.PauseFlag == false && GlobalCS.SpeakFlag == false){
	
		//ボスの開始時間
		if(BossActStartTimer < 0){
		
		//弾有効
		GlobalCS.NoHoming = false;
		
		//接触処理
		OnTriggerEnter2DBase(Run,DropItem1,DropItem2,5,10);
		// Enter and stay handlers receive the same arguments: the Run delegate itself, both drop
		// prefabs and the values 5 and 10. They run before Boss_Shot, and BossTimerEndBase with
		// the same arguments runs after it, so each active tick checks hits, then fires, then
		// checks the timer.
		OnTriggerStay2DBase(Run,DropItem1,DropItem2,5,10);
		
		//弾撃つ
		Boss_Shot();
		
		//ボスの死亡処理
		BossTimerEndBase(Run,DropItem1,DropItem2,5,10);
		
		}else{
		//弾無効
		GlobalCS.NoHoming = true;
		
		//ボスの開始時間を一秒ずつ引く
		BossActStartTimer--;
		}
			
		}
	}
	
	//ボスの弾
	void Boss_Shot(){
		//ショット時間を一秒ずつ引く
		Shot_Start_Time--;
		
		//ショット処理
		if(Shot_Start_Time == 15){
			
			// First ring, at countdown 15. Each block steps the angle by −60, turns the shot to z
			// = −tama_ANG and places it at centre (x, y − 1.5) plus (−sin a, −cos a). Both shots
			// of a block get the same point. Example with tama_ANG at 0: a = −60, so x + 0.866 and
			// y − 1.5 − 0.5 = y − 2.0, with rotation z = 60.
			tama_ANG -= 60.0f;
			tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);		
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin(tama_ANG*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos(tama_ANG*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
			Shot_Coordinate_x = transform.position.x -1 *Mathf.Sin(tama_ANG*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos(tama_ANG*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
		
			// Second spoke: the same two spawns, 60 degrees further round.
			tama_ANG -= 60.0f;
			tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);		
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin(tama_ANG*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos(tama_ANG*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);  
			Shot_Coordinate_x = transform.position.x -1 *Mathf.Sin(tama_ANG*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos(tama_ANG*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
		
			tama_ANG -= 60.0f;
			tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);		
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin(tama_ANG*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos(tama_ANG*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);  
			Shot_Coordinate_x = transform.position.x -1 *Mathf.Sin(tama_ANG*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos(tama_ANG*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
		
			tama_ANG -= 60.0f;
			tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);		
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin(tama_ANG*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos(tama_ANG*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);  
			Shot_Coordinate_x = transform.position.x -1 *Mathf.Sin(tama_ANG*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos(tama_ANG*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
			
			// Five of the six spokes are now done; after the sixth, tama_ANG has dropped by 360
			// since this volley began.
			tama_ANG -= 60.0f;
			tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);		
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin(tama_ANG*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos(tama_ANG*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);  
			Shot_Coordinate_x = transform.position.x -1 *Mathf.Sin(tama_ANG*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos(tama_ANG*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
		
			tama_ANG -= 60.0f;
			tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);		
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin(tama_ANG*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos(tama_ANG*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);  
			Shot_Coordinate_x = transform.position.x -1 *Mathf.Sin(tama_ANG*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos(tama_ANG*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
			
			// An extra −360 on top of the six −60 steps. It changes no direction, so the next
			// volley starts from the same spoke angles.
			tama_ANG -= 360.0f;
			
			// The sound flag is set once per volley, not once per shot.
			GLSoundCS.Sound_ShotNomal = true;
		}
		// Second ring, at countdown 10. It uses the same spokes, but the pair is split to a ± 25
		// degrees on the unit circle while both shots keep the spoke's rotation −a. Example with a
		// = −60: +25 gives −35, so x + 0.574 and y − 1.5 − 0.819; −25 gives −85, so x + 0.996 and
		// y − 1.5 − 0.087.
		if(Shot_Start_Time == 10){
			
			tama_ANG -= 60.0f;
			tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);		
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG+25.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG+25.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG-25.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG-25.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
		
			tama_ANG -= 60.0f;
			tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);		
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG+25.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG+25.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);  
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG-25.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG-25.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
		
			tama_ANG -= 60.0f;
			tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);		
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG+25.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG+25.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);  
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG-25.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG-25.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
		
			tama_ANG -= 60.0f;
			tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);		
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG+25.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG+25.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);  
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG-25.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG-25.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
			
			tama_ANG -= 60.0f;
			tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);		
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG+25.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG+25.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);  
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG-25.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG-25.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
		
			tama_ANG -= 60.0f;
			tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);		
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG+25.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG+25.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);  
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG-25.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG-25.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
			
			// As in the first ring, a −360 here leaves the spoke directions where they were.
			tama_ANG -= 360.0f;
			
			GLSoundCS.Sound_ShotNomal = true;
		}
		// Third ring, at countdown 5. It matches the countdown-10 ring exactly, ±25-degree split
		// included, and tama_ANG is unchanged modulo 360 between them, so this ring lands on the
		// same positions relative to the boss.
		if(Shot_Start_Time == 5){
			
			tama_ANG -= 60.0f;
			tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);		
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG+25.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG+25.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG-25.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG-25.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
		
			tama_ANG -= 60.0f;
			tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);		
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG+25.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG+25.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);  
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG-25.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG-25.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
		
			tama_ANG -= 60.0f;
			tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);		
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG+25.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG+25.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);  
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG-25.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG-25.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
		
			tama_ANG -= 60.0f;
			tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);		
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG+25.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG+25.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);  
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG-25.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG-25.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
			
			tama_ANG -= 60.0f;
			tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);		
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG+25.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG+25.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);  
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG-25.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG-25.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
		
			tama_ANG -= 60.0f;
			tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);		
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG+25.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG+25.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);  
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG-25.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG-25.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
			
			tama_ANG -= 360.0f;
			
			GLSoundCS.Sound_ShotNomal = true;
		}
		// The test is <= 0 rather than == 0, so a countdown that starts at or below 0 fires this
		// ring on the first active tick. The countdown is reset to 27 first, and the spawns below
		// only read tama_ANG, so their order relative to the reset does not matter.
		if(Shot_Start_Time <= 0){
		
			//ショットのインターバル			
			Shot_Start_Time = ReStart_Shot_Time;
		
			tama_ANG -= 60.0f;
			tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);		
			// Fourth ring, with the pair split wider to a ± 40 degrees; rotation still follows the
			// spoke angle alone. Example with a = −60: +40 gives −20, so x + 0.342 and y − 1.5 −
			// 0.940; −40 gives −100, so x + 0.985 and y − 1.5 + 0.174.
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG+40.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG+40.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG-40.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG-40.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
		
			tama_ANG -= 60.0f;
			tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);		
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG+40.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG+40.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);  
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG-40.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG-40.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
		
			tama_ANG -= 60.0f;
			tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);		
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG+40.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG+40.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);  
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG-40.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG-40.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
		
			tama_ANG -= 60.0f;
			tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);		
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG+40.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG+40.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);  
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG-40.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG-40.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
			
			tama_ANG -= 60.0f;
			tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);		
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG+40.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG+40.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);  
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG-40.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG-40.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
		
			tama_ANG -= 60.0f;
			tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);		
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG+40.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG+40.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);  
			Shot_Coordinate_x = transform.position.x -1*Mathf.Sin((tama_ANG-40.0f)*Mathf.PI/180);
			Shot_Coordinate_y = transform.position.y -1.5f -1* Mathf.Cos((tama_ANG-40.0f)*Mathf.PI/180); 
			Instantiate (Enemy_Shot , new Vector3(Shot_Coordinate_x,Shot_Coordinate_y,0), tama_rotation);
			
			// The same −360 as in the other rings, so the six spokes come back to this cycle's
			// starting directions.
			tama_ANG -= 360.0f;
			
			GLSoundCS.Sound_ShotNomal = true;
			
			// The only change that survives a cycle. Raising a by 16 moves each spawn point 16
			// degrees clockwise around the centre and lowers rotation z by 16, so every later
			// cycle's four rings are turned 16 degrees clockwise from the one before.
			tama_ANG += 16.0f;
		}
	}
}
