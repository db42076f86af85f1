/*
 * Drives one boss that fires rings of shots once its start countdown runs out, and the rings turn
 * a little each cycle. Start sets life, timers and the shot period, then hooks Run onto the shared
 * enemy update event, so that event ticks Run rather than Unity's own update. Run moves the boss
 * while the game is unpaused. Only when there is neither a pause nor a speech does Run count down
 * BossActStartTimer or, once it is below zero, call the base-class contact and timer handlers
 * around Boss_Shot. Boss_Shot counts Shot_Start_Time down and fires four six-way volleys per
 * cycle, all placed from the shared angle tama_ANG.
 */
using UnityEngine;

/// <summary>
/// Builds on BossBase, whose StartBase, movement, contact and timer-end methods and whose shared
/// fields this class uses. Those fields include Shot_Start_Time, ReStart_Shot_Time,
/// Shot_Coordinate_x/y, enemy_Life and BossActStartTimer.
/// </summary>
public class Boss_EX_01CS : BossBase {
    /// <summary>
    /// Prefab cloned for every bullet; each volley instantiates it twelve times, two per direction.
    /// </summary>
    public GameObject Enemy_Shot;
	/// <summary>
	/// Given together with DropItem2 to each of the three base-class handlers called from Run.
	/// </summary>
	public GameObject DropItem1;    //ドロップアイテム1
	public GameObject DropItem2;	//ドロップアイテム2

	
	/// <summary>
	/// Base angle of the ring in degrees. Each volley adds 60 six times and then takes 360 back, so
	/// a volley leaves it unchanged. Only the cycle-ending volley adds 16, so the base goes 0, 16,
	/// 32, ... from cycle to cycle. It is never wrapped back into 0..360, so it keeps growing.
	/// </summary>
	float tama_ANG;
	/// <summary>
	/// One rotation shared by every spawned bullet. Each volley sets its eulerAngles before its
	/// first Instantiate, so the all-zero default struct is never used for a spawn.
	/// </summary>
	Quaternion tama_rotation;

    private float _move_x;

    private float _move_y;

    private int _move_time;

	/// <summary>
	/// StartBase runs first, so every field assigned below ends up with the value given here even
	/// if the base set it too. Run is subscribed last, after life, gauge and timers are in place.
	/// </summary>
	void Start () {
		StartBase();

        enemy_r = 1.0f;

        tama_ANG =0.0f;
		// Boss_Shot recomputes Shot_Coordinate_y before every spawn, so no bullet from this class
		// is placed with this value.
		Shot_Coordinate_y = -1.7f;
  
		// All five branches pick 27, so the cycle is 27 ticks at every rank, including a rank that
		// matches none of the four and falls to the last else. Changing one rank means editing
		// only its own branch.
		if(TitleCS.rankSelect == GlobalCS.RANK_EASY){	//EASYの時
			ReStart_Shot_Time = 27;
		} else if(TitleCS.rankSelect == GlobalCS.RANK_NORMAL){		//NORMALの時
			ReStart_Shot_Time = 27;
		} else if(TitleCS.rankSelect == GlobalCS.RANK_HARD){		//HARDの時
			ReStart_Shot_Time = 27;
		} else if(TitleCS.rankSelect == GlobalCS.RANK_VERYHARD){		//VERY_HARDの時
			ReStart_Shot_Time = 27;
		} else{										//無い時
             ReStart_Shot_Time = 27;
		}

		enemy_Life = 6000.0f;

        LocalBossTimer = 2100;

        _move_x = 0;

        _move_y = 0;

        _move_time = 0;		
		//ボスライフゲージ
		GlobalCS.BossLifeGauge=enemy_Life;
        // From here on, Run is called once each time GlobalUpDate_Enemy is raised. Every counter
        // in this class counts those raises, not frames.
        GlobalCS.GlobalUpDate_Enemy += this.Run;
	}

    /// <summary>
    /// One tick of the boss. Movement and the attack logic are gated separately, and the attack
    /// part either counts the start delay down or runs the contact handlers, the shot pattern and
    /// the timer-end handler in that order.
    /// </summary>
    void Run()
    {
        // Movement depends only on PauseFlag, so the boss keeps moving while SpeakFlag is set. The
        // countdown and attacks below need both flags clear.
        if (!GlobalCS.PauseFlag)
        {
            Boss_MoveBase_EX();
        }
        if (!GlobalCS.PauseFlag && !GlobalCS.SpeakFlag)
        {
            //ボスの攻撃開始時間が経過すると開始、過ぎていなかったらカウントのみを実行
            if (BossActStartTimer < 0)
            {
                // NoHoming is held false for every tick of the attack phase and true for every
                // tick of the countdown.
                GlobalCS.NoHoming = false;
                // Both contact handlers and BossTimerEndBase receive the same arguments: Run
                // itself, the two drop prefabs and the pair 5, 10.
                OnTriggerEnter2DBase(this.Run, DropItem1, DropItem2, 5, 10);
                OnTriggerStay2DBase(this.Run, DropItem1, DropItem2, 5, 10);
                // Shooting happens after both contact checks and before BossTimerEndBase within
                // the same tick.
                Boss_Shot();
                BossTimerEndBase(this.Run, DropItem1, DropItem2, 5, 10);
            }
            else
            {
                GlobalCS.NoHoming = true;
                // Counts down only on ticks that pass both flag checks, so pauses and speeches
                // lengthen the delay.
                BossActStartTimer--;
            }
        }
    }

    /// <summary>
    /// Called once per active tick, and Shot_Start_Time falls by one on each call. At 15, 10 and 5
    /// a six-way volley fires. At 0 or below, the counter reloads from ReStart_Shot_Time (27) and a
    /// final volley fires. After a reload the calls count 26, 25, ..., so volleys land on the 12th,
    /// 17th, 22nd and 27th calls of each cycle. The four checks are separate ifs, but only one can
    /// match per call.
    /// </summary>
    private void Boss_Shot()
    {
        
        Shot_Start_Time--;
        // Six directions 60 degrees apart, from tama_ANG + 60 to tama_ANG + 360. Each direction
        // places two bullets at the step angle itself with no offset, so the pair shares one point
        // and one rotation.
        if (Shot_Start_Time == 15)
        {
            tama_ANG = tama_ANG + 60;
            // Z rotation is the negated angle, so the bullet's heading turns with its position on
            // the ring; at angle 0 it is the identity rotation.
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            // Points lie on a circle of radius 1 centred 1.5 units below the boss; Sin and Cos
            // take radians, hence the PI/180 factor. At 0 degrees the point is straight under the
            // boss at y - 2.5. At 90 degrees it is one unit left, at y - 1.5. At 60 degrees it is
            // x - 0.866, y - 2.0.
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            // Undoes the six +60 steps, leaving tama_ANG at its value from before the volley.
            tama_ANG = tama_ANG - 360;
            // Raised once per volley, after all twelve bullets exist.
            GLSoundCS.Sound_ShotNomal = true;
        }
        // Same six step angles as before, but each pair is placed at the step angle plus and minus
        // 25 degrees. Both bullets keep the rotation of the step angle itself, so they sit apart
        // on the circle yet face the same way.
        if (Shot_Start_Time == 10)
        {
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            // With tama_ANG at 60 after the first step, the two bullets sit at 85 and 35 degrees
            // on the circle, both rotated by -60.
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG + 25) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG + 25) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG - 25) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG - 25) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG + 25) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG + 25) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG - 25) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG - 25) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG + 25) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG + 25) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG - 25) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG - 25) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG + 25) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG + 25) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG - 25) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG - 25) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG + 25) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG + 25) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG - 25) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG - 25) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG + 25) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG + 25) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG - 25) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG - 25) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            // Restores the base angle so the 5 volley repeats exactly the same directions.
            tama_ANG = tama_ANG - 360;
            GLSoundCS.Sound_ShotNomal = true;
        }
        // Repeats the 10 volley with the same plus and minus 25 degree spread, five calls later.
        if (Shot_Start_Time == 5)
        {
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG + 25) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG + 25) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG - 25) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG - 25) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG + 25) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG + 25) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG - 25) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG - 25) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG + 25) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG + 25) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG - 25) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG - 25) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG + 25) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG + 25) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG - 25) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG - 25) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG + 25) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG + 25) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG - 25) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG - 25) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG + 25) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG + 25) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG - 25) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG - 25) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            // Restores the base angle again, so the cycle-ending volley starts from the same base
            // as the three before it.
            tama_ANG = tama_ANG - 360;
            GLSoundCS.Sound_ShotNomal = true;
        }

        // Uses <= rather than ==, so a counter already at or below 0 on its first call still
        // reloads instead of counting further down.
        if (Shot_Start_Time <= 0)
        {
            // Reloaded before the volley, so the next call counts 26 and the 15, 10 and 5 volleys
            // follow in that order.
            Shot_Start_Time = ReStart_Shot_Time;
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            // Widest spread of the cycle: each pair sits 40 degrees either side of its step angle,
            // still sharing the step angle's rotation.
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG + 40) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG + 40) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG - 40) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG - 40) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG + 40) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG + 40) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG - 40) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG - 40) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG + 40) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG + 40) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG - 40) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG - 40) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG + 40) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG + 40) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG - 40) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG - 40) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG + 40) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG + 40) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG - 40) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG - 40) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG + 40) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG + 40) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin((tama_ANG - 40) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos((tama_ANG - 40) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0f), tama_rotation);
            // Restores the base angle as in the other volleys before the extra turn below.
            tama_ANG = tama_ANG - 360;
            GLSoundCS.Sound_ShotNomal = true;
            // Only this volley adds 16, so all four volleys of a cycle share one base and the next
            // cycle's ring is turned 16 degrees. A base of 0 gives step angles 60 to 360; a base
            // of 16 gives 76 to 376.
            tama_ANG += 16;
        }
    }
}
