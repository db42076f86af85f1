/*
 * Drives one boss enemy. Start sets its life, a time limit and a fire interval chosen by rank,
 * copies the life to GlobalCS, and subscribes Run to GlobalCS.GlobalUpDate_Enemy, so that event
 * drives Run rather than Unity calling it by name. Each Run tick bobs the boss around y = 5 and
 * publishes its position. Once BossActStartTimer has counted below zero, Run also calls the
 * BossBase helpers and Boss_Shot. Boss_Shot counts Shot_Start_Time down and fires rings of bullet
 * pairs in six directions 60° apart at counts 15, 10, 5 and 0, turning the ring 16° after each
 * full cycle through tama_ANG.
 */
using UnityEngine;

public class Boss_01_01CS : BossBase
{
	//ENEMY SHOT
	public GameObject Enemy_Shot;
    /// <summary>
    /// Prefab spawned once only, on the first Boss_Shot call, 1.7 units below the boss with the
    /// boss's own rotation.
    /// </summary>
    public GameObject Enemy_Shot_2;

    /// <summary>
    /// Base angle of the ring in degrees. Each burst adds six times 60 and then takes 360 away, so
    /// it ends where it began; only the burst at count 0 moves it on, by 16.
    /// </summary>
    private float tama_ANG;
    /// <summary>
    /// Reused for every spawn. Its eulerAngles are set to (0, 0, -tama_ANG) before each direction's
    /// shots, so a bullet's local -y axis points from the ring centre along tama_ANG.
    /// </summary>
    private Quaternion tama_rotation = new Quaternion();

    /// <summary>
    /// Both drop prefabs are handed to each of the three BossBase helpers that Run calls.
    /// </summary>
    public GameObject DropItem1;
    public GameObject DropItem2;

    /// <summary>
    /// Set to 0 in Start and never changed after that, so the boss only moves vertically.
    /// </summary>
    float _move_x;
    /// <summary>
    /// Rebuilt from scratch on every Run tick, so it carries no speed over from one tick to the
    /// next.
    /// </summary>
    float _move_y;
    /// <summary>
    /// Tick counter that drives the four-tick wobble in Run.
    /// </summary>
    int _move_time;
        
    /// <summary>
    /// Latches after the first Boss_Shot call so Enemy_Shot_2 is spawned just once for each boss
    /// instance.
    /// </summary>
    bool Shot_flag = false;

    //START------START------START------START------START------START------START------START------START------START------START

    void Start()
	{
        // Runs before the assignments below, so any value it gives these inherited fields is
        // overwritten here.
        StartBase();

        enemy_r = 1f;

        tama_ANG = 0;
        
        Shot_Coordinate_y = -1.7f;
        // A higher rank gives a longer restart interval. With 20 (rank 1 or any unlisted value)
        // the counts 15, 10, 5 and 0 fall every five ticks, so bursts are evenly spaced. With 50
        // (rank 4) the timer runs 35 ticks after the burst at 0 before the burst at 15.
        switch (TitleCS.rankSelect)
        {
            case 4:
                ReStart_Shot_Time = 50;
                break;
            case 3:
                ReStart_Shot_Time = 35;
                break;
            case 2:
                ReStart_Shot_Time = 25;
                break;
            case 1:
            default:
                ReStart_Shot_Time = 20;
                break;
        }

        // The gauge gets this starting life once, here, after enemy_Life is set.
        enemy_Life = 6000;
		LocalBossTimer = 2100;
		_move_x = 0;
		_move_y = 0;
        _move_time = 0;

        GlobalCS.BossLifeGauge = enemy_Life;

        // From here on Run is called each time GlobalUpDate_Enemy fires. The same method is also
        // passed as an argument to the BossBase helpers in Run.
        GlobalCS.GlobalUpDate_Enemy += Run;
    }//Start()


    void Run()
	{
        // All of Run sits inside this check, including the shot section, so while paused the boss
        // neither moves nor counts down.
        if (GlobalCS.PauseFlag == false)
        {

			// Base vertical step: -0.05 (downward) at or above y = 5, otherwise 0. The wobble
			// below is added on top of it.
			if (this.transform.position.y >= 5) {
				_move_y = -0.05f;

			} else {
				_move_y = 0;
			}

            // The counter is incremented before the modulo test, so ticks 1–3 of every four add
            // 0.02 and tick 4 takes it away.
            _move_time++;
            // Below y = 5 the steps are +0.02, +0.02, +0.02, -0.02, a net rise of 0.04 every four
            // ticks. At or above 5 they are -0.03, -0.03, -0.03, -0.07, so the boss sinks. The
            // result is a jitter around y = 5.
            if (_move_time % 4 == 0)
            {
                _move_y = _move_y - 0.02f;
            }
            else
            {
                _move_y = _move_y + 0.02f;
            }

            // Translate with no Space argument moves along the object's own axes, so this step
            // follows any rotation of the boss.
            this.transform.Translate(_move_x, _move_y, 0);

			// Applied after moving and before publishing, so GlobalCS.Boss_x and Boss_y hold the
			// rounded position.
			GlobalCS.Rounding_Pos (this.gameObject);

            // Publishes the position to GlobalCS on every unpaused tick, whether or not the boss
            // has started acting.
            GlobalCS.Boss_x = this.transform.position.x;
            GlobalCS.Boss_y = this.transform.position.y;
        

        //---BOSS_SHOT---1----2-----3----4----5---6---BOSS_SHOT---1----2-----3----4----5---6---BOSS_SHOT---BOSS_SHOT

        if (GlobalCS.PauseFlag == false && GlobalCS.SpeakFlag == false)
        {

            // The PauseFlag test above repeats the outer check. SpeakFlag also holds back the
            // start countdown and all firing, but the boss keeps bobbing. While BossActStartTimer
            // is 0 or more it only counts down: a value of 0 still takes the else branch once,
            // becoming -1, and the boss acts from the next tick.
            if (BossActStartTimer < 0)
            {
                // Cleared every active tick; the else branch sets it to true for the whole start
                // countdown.
                GlobalCS.NoHoming = false;

                // Each of the three helpers gets Run itself, both drop prefabs and the numbers 5
                // and 10. They are called in a fixed order every active tick: two trigger helpers,
                // then Boss_Shot, then the timer helper.
                OnTriggerEnter2DBase(Run, DropItem1, DropItem2, 5,10);

                OnTriggerStay2DBase(Run, DropItem1, DropItem2, 5,10);

				// Boss_Shot runs once per active tick, so its countdown advances one step per Run
				// call.
				Boss_Shot();

				BossTimerEndBase(Run, DropItem1, DropItem2, 5,10);
				
            }
            else
            {
                // Stays true for every tick of the start countdown, until BossActStartTimer drops
                // below zero.
                GlobalCS.NoHoming = true;
                BossActStartTimer--;

            }

        }//PauseFlag

        }
    }//Run()


    //--------  S  H  O  T  --------
    void Boss_Shot()
    {
        
        // Only on the very first call. Later calls skip straight to the countdown.
        if (Shot_flag == false)
        {
            Shot_flag = true;
            Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x,this.transform.position.y-1.7f,0), this.transform.rotation);
        }

        // Decremented before the tests, so a burst fires on the call whose new value equals 15, 10
        // or 5, or is at most 0.
        Shot_Start_Time--;
        // First burst of a cycle: each of the six directions gets two shots at exactly tama_ANG,
        // with no spread.
        if (Shot_Start_Time == 15)
        {
            //------------------------------    1    -WAY    -----
            tama_ANG = tama_ANG + 60;
            // Each direction step adds 60 and then sets the rotation. The six steps cover tama_ANG
            // + 60 through tama_ANG + 360, so together they close a full ring.
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            // Places the shot on a circle of radius 1 around the point 1.5 below the boss. Angle 0
            // is straight down, and larger angles swing toward -x. For example, tama_ANG 60 gives
            // an offset of (-0.866, -1.5 - 0.5), so the shot appears at (x - 0.866, y - 2.0).
            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            // Uses the same angle as the shot above, so both shots of this pair spawn at the same
            // position with the same rotation.
            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            //------------------------------    2    -WAY    -----
            tama_ANG = tama_ANG + 60;
            // Second direction, 120° past the starting tama_ANG. The next four steps follow the
            // same pattern.
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            //------------------------------    1    -WAY    -----
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            //------------------------------    2    -WAY    -----
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            //------------------------------    3    -WAY    -----
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            //------------------------------    4    -WAY    -----
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            //------------------------------    -END    -----
            
            tama_ANG = tama_ANG - 360;
            // After six +60 steps the -360 above returns tama_ANG to its value at the start of the
            // burst. The sound flag is raised once per burst, not once per bullet.
            GLSoundCS.Sound_ShotNomal = true;
        }

        //------    5    -----
        if (Shot_Start_Time == 10)
        {
            //------------------------------    1    -WAY    -----
            tama_ANG = tama_ANG + 60;
            // The burst at 10 reuses the same six centre directions, but splits each pair 25°
            // either side of the centre.
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            // With tama_ANG 60 the two shots sit at 85° and 35° on the radius-1 circle. Both keep
            // the rotation set for 60, so they are placed apart but share one facing.
            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG + 25f) * Mathf.PI / 180); Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG + 25f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG - 25f) * Mathf.PI / 180);Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG - 25f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            //------------------------------    2    -WAY    -----
            tama_ANG = tama_ANG + 60;
            // Second direction of the ±25° burst. Each later step again adds 60 before placing its
            // pair.
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG + 25f) * Mathf.PI / 180);Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG + 25f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG - 25f) * Mathf.PI / 180);Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG - 25f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            //------------------------------    1    -WAY    -----
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG + 25f) * Mathf.PI / 180);Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG + 25f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG - 25f) * Mathf.PI / 180);Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG - 25f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            //------------------------------    2    -WAY    -----
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG + 25f) * Mathf.PI / 180);Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG + 25f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG - 25f) * Mathf.PI / 180);Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG - 25f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            //------------------------------    3    -WAY    -----
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG + 25f) * Mathf.PI / 180);Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG + 25f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG - 25f) * Mathf.PI / 180);Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG - 25f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            //------------------------------    4    -WAY    -----
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG + 25f) * Mathf.PI / 180);Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG + 25f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG - 25f) * Mathf.PI / 180);Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG - 25f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            //------------------------------    -END    -----
            
            tama_ANG = tama_ANG - 360;
            
            // This burst also ends with tama_ANG back at its starting value, so the burst at 5
            // repeats the same angles.
            GLSoundCS.Sound_ShotNomal = true;
        }

        //------    6    -----
        if (Shot_Start_Time == 5)
        {
            //------------------------------    1    -WAY    -----
            tama_ANG = tama_ANG + 60;
            // The burst at 5 copies the burst at 10 exactly, ±25° pairs included, firing the same
            // pattern five ticks later.
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG + 25f) * Mathf.PI / 180); Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG + 25f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG - 25f) * Mathf.PI / 180); Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG - 25f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            //------------------------------    2    -WAY    -----
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG + 25f) * Mathf.PI / 180); Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG + 25f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG - 25f) * Mathf.PI / 180); Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG - 25f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            //------------------------------    1    -WAY    -----
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG + 25f) * Mathf.PI / 180); Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG + 25f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG - 25f) * Mathf.PI / 180); Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG - 25f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            //------------------------------    2    -WAY    -----
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG + 25f) * Mathf.PI / 180); Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG + 25f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG - 25f) * Mathf.PI / 180); Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG - 25f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            //------------------------------    3    -WAY    -----
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG + 25f) * Mathf.PI / 180); Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG + 25f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG - 25f) * Mathf.PI / 180); Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG - 25f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            //------------------------------    4    -WAY    -----
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG + 25f) * Mathf.PI / 180); Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG + 25f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG - 25f) * Mathf.PI / 180); Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG - 25f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            //------------------------------    -END    -----
            
            tama_ANG = tama_ANG - 360;
            // The -360 above restores tama_ANG again, so the burst at 0 starts from the same base
            // angle as the three before it.
            GLSoundCS.Sound_ShotNomal = true;
        }

        // Uses <= rather than ==, so any count at or below zero fires this burst. The timer is
        // reset first, so the next call counts down from ReStart_Shot_Time.
        if (Shot_Start_Time <= 0)
        {
            
            // The reset value comes from the rank chosen in Start, which sets the full length of a
            // cycle in ticks.
            Shot_Start_Time = ReStart_Shot_Time;

            //------------------------------    1    -WAY    -----
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            // The widest burst: pairs split 40° either side of each centre direction. With
            // tama_ANG 60 the shots land at 100° and 20°.
            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG + 40f) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG + 40f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG - 40f) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG - 40f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            //------------------------------    2    -WAY    -----
            tama_ANG = tama_ANG + 60;
            // Second direction of the ±40° burst. Each later step again adds 60 before placing its
            // pair.
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG + 40f) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG + 40f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG - 40f) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG - 40f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            //------------------------------    1    -WAY    -----
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG + 40f) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG + 40f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG - 40f) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG - 40f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            //------------------------------    2    -WAY    -----
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG + 40f) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG + 40f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG - 40f) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG - 40f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            //------------------------------    3    -WAY    -----
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG + 40f) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG + 40f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG - 40f) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG - 40f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
            
            //------------------------------    4    -WAY    -----
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG + 40f) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG + 40f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG - 40f) * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG - 40f) * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

            //------------------------------    -END    -----
            
            tama_ANG = tama_ANG - 360;
            // Sound is requested once for this burst, as it is for each of the three earlier
            // bursts.
            GLSoundCS.Sound_ShotNomal = true;
            // The only net change to tama_ANG in a cycle, so the whole pattern turns 16° per
            // cycle. Starting from 0, the first cycle's centres are 60, 120 … 360 and the next
            // cycle's are 76, 136 … 376. The value keeps growing, which Sin and Cos handle.
            tama_ANG = tama_ANG + 16;
        }//Shot_Start_Time

    }//Boss_Shot()


}
