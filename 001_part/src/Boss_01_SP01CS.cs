/*
 * Runs one boss: it hovers near the top of the screen, waits out a start delay, then handles hits
 * and its timer and fires two independent bullet patterns every attack frame. Start sets life,
 * timers and rank-dependent fire intervals, then subscribes Run to GlobalCS.GlobalUpDate_Enemy, so
 * Run is driven by that shared event. Run moves the boss, publishes its position to GlobalCS, and
 * once the start delay has expired calls the inherited hit and timer routines plus Boss_Shot.
 * Boss_Shot counts down two timers: one spawns a single shot aimed at the player, the other fires
 * three double six-way rings per cycle and then turns the pattern by 15 degrees.
 */
using UnityEngine;

/// <summary>
/// Shot_Start_Time, ReStart_Shot_Time, Shot_Coordinate_x/y, enemy_r, enemy_Life, LocalBossTimer and
/// BossActStartTimer are not declared here, so they come from BossBase and may be shared with its
/// routines.
/// </summary>
public class Boss_01_SP01CS : BossBase
{
    //今回使用する弾
    public GameObject Enemy_Shot;              //道中攻撃
    /// <summary>
    /// Spawned one at a time whenever Shot_Start_Time2 reaches zero, rotated so that it faces the
    /// player.
    /// </summary>
    public GameObject Enemy_Shot_2;            //隕石攻撃
    /// <summary>
    /// Both drop prefabs are passed with the numbers 5 and 10 to every inherited hit and timer
    /// routine called in Run.
    /// </summary>
    public GameObject DropItem1;
    public GameObject DropItem2;

    /// <summary>
    /// Base angle in degrees for the ring bursts. Each burst leaves it unchanged, each full cycle
    /// adds 15, and it is wrapped back into 0 to 359 at the end of every Boss_Shot call.
    /// </summary>
    float tama_ANG = 0;
    /// <summary>
    /// Shared by the aimed shot and the rings; every use sets its angles fully first, so no
    /// rotation carries over from one use to the next.
    /// </summary>
    Quaternion tama_rotation;
    /// <summary>
    /// Nothing in this class changes it from zero, so Translate in Run only moves the boss
    /// vertically.
    /// </summary>
    float _move_x = 0;                                      //移動用変数
    float _move_y = 0;                                      //移動用変数

    /// <summary>
    /// Frame counter for the vertical wobble; only its remainder modulo 4 matters.
    /// </summary>
    int _move_time = 0;

    bool Shot_flag = false;                                  //攻撃フラグ
    /// <summary>
    /// Countdown to the next aimed shot, independent of the ring timer Shot_Start_Time.
    /// </summary>
    float Shot_Start_Time2;
    /// <summary>
    /// Value Shot_Start_Time2 is reset to after each aimed shot.
    /// </summary>
    float ReStart_Shot_Time2;


    // Use this for initialization
    void Start()
    {
        // Runs before the assignments below, so any values it gives these inherited fields are
        // replaced here.
        StartBase();

        enemy_r = 1.0f;
        tama_ANG = 0;
        // Boss_Shot recomputes Shot_Coordinate_y before every spawn, so this value is only seen by
        // code that reads it before the first burst.
        Shot_Coordinate_y = -1.7f;            //弾発射座標設定
        // The first aimed shot comes on the 170th call to Boss_Shot, counted only from when the
        // start delay has ended.
        Shot_Start_Time2 = 170;


        // Rank picks both fire intervals, counted in Run calls. Rank 4 gives rings every 60 and
        // aimed shots every 150; any value other than 2, 3 or 4 falls to default, which gives 25
        // and 100.
        switch (TitleCS.rankSelect)
        {
            case 4:
                ReStart_Shot_Time = 60;              //弾発射間隔設定
                ReStart_Shot_Time2 = 150;
                break;
            case 3:
                ReStart_Shot_Time = 50;              //弾発射間隔設定
                ReStart_Shot_Time2 = 130;
                break;
            case 2:
                ReStart_Shot_Time = 40;              //弾発射間隔設定
                ReStart_Shot_Time2 = 120;
                break;
            default:
                ReStart_Shot_Time = 25;              //弾発射間隔設定
                ReStart_Shot_Time2 = 100;
                break;
        }
        // Copied to the UI gauge below, so the gauge starts full at 6000.
        enemy_Life = 6000;

        //ボスタイマー初期化
        LocalBossTimer = 2400;                      //ボスタイマー最大時間代入
        // Counts down in Run only while neither pause nor speech is active; attacks begin once it
        // is below zero, which from 250 takes 251 such frames.
        BossActStartTimer = 250;                    //ボス行動開始タイマー

        _move_x = 0;                                            //移動用変数
        _move_y = 0;                                            //移動用変数

        _move_time = 0;

        //UIゲージ
        GlobalCS.BossLifeGauge = enemy_Life;                      //UIのボス体力ゲージにボスの体力を代入


        // From here on Run is called on every raise of the shared event instead of through Unity's
        // Update.
        GlobalCS.GlobalUpDate_Enemy += Run;             //このクラスのメソッドをGlobalUpDate_Enemy（全UpDate()メソッド）に追加、全UpDate()メソッドから呼べるようにする
    }


    //毎フレーム実行する処理
    void Run()
    {
        // Movement only checks pause, so the boss keeps hovering while SpeakFlag is set and
        // attacks are held back.
        if (!GlobalCS.PauseFlag)
        {
            // At or above y = 5 the base step is -0.05 per frame and below it the base step is
            // zero. Together with the wobble below, this holds the boss near y = 5.
            if (this.transform.position.y >= 5.0f)
            {
                _move_y = -0.05f;
            }
            else
            {
                _move_y = 0.0f;
            }

            _move_time++;

            // Three frames out of four add 0.02 and the fourth subtracts 0.02. Below y = 5 that
            // gives +0.02, +0.02, +0.02, -0.02, a net rise of 0.04 per 4 frames. At or above it
            // the steps are -0.03 three times and then -0.07, a net fall of 0.16.
            if (_move_time % 4 == 0)
            {
                _move_y = _move_y - 0.02f;
            }
            else
            {
                _move_y = _move_y + 0.02f;
            }

            // Translate without a Space argument moves along the object's own axes, so the step
            // follows any rotation the boss has.
            this.transform.Translate(_move_x, _move_y, 0);
            //到達時のボスの座標調整
            GlobalCS.Rounding_Pos(this.gameObject);
            // Published after the position adjustment so other scripts read this frame's final
            // coordinates.
            GlobalCS.Boss_x = this.transform.position.x;
            GlobalCS.Boss_y = this.transform.position.y;
        }
        // Hit checks, attacks and the boss timer all wait for both pause and speech to end.
        if (!GlobalCS.PauseFlag && !GlobalCS.SpeakFlag)
        {
            // Strictly below zero, so a counter starting at 250 needs 251 decrements before this
            // branch runs.
            if (BossActStartTimer < 0)
            {
                // NoHoming is true during the start delay and false once attacks begin.
                GlobalCS.NoHoming = false;
                // Order per frame: contact on entry, contact while staying, this boss's shots,
                // then the end-of-timer check. Each inherited routine is handed Run along with the
                // drops.
                OnTriggerEnter2DBase(Run, DropItem1, DropItem2, 5, 10);
                OnTriggerStay2DBase(Run, DropItem1, DropItem2, 5, 10);
                Boss_Shot();
                BossTimerEndBase(Run, DropItem1, DropItem2, 5, 10);
            }
            else
            {
                GlobalCS.NoHoming = true;
                BossActStartTimer--;
            }
        }
    }

    //ボスの攻撃処理
    void Boss_Shot()
    {
        // Both counters drop once per call. The ring counter goes from ReStart_Shot_Time down to
        // 0, and bursts fire at 10, at 5 and at 0. With 60, that is 50, 55 and 60 calls after each
        // reset.
        Shot_Start_Time--;
        Shot_Start_Time2--;
        // Exact equality is enough because the counter falls by one from a positive start and is
        // reset at zero.
        if (Shot_Start_Time2 == 0)
        {
            // Aim point is the player's position raised by 0.5, taken relative to the boss's
            // centre.
            Vector3 vec3 = new Vector3(GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0) - transform.position;
            vec3 = vec3.normalized;
            // FromToRotation turns local up toward the player, and the extra 180 degrees about z
            // flips it, so the shot's local down axis points at the player.
            tama_rotation = Quaternion.FromToRotation(Vector3.up, vec3);
            tama_rotation.eulerAngles += new Vector3(0, 0, 180);
            // Spawned 0.5 below the boss centre, not at the point the aim vector was taken from.
            Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y - 0.5f, 0), tama_rotation);
            GLSoundCS.Sound_ShotNomal = true;
            // Reset to the rank interval, so later aimed shots come every ReStart_Shot_Time2
            // calls.
            Shot_Start_Time2 = ReStart_Shot_Time2;
        }
        // First burst of the cycle. Six bullets go around a centre one unit left of the boss and
        // one unit above it, at tama_ANG, +60 and so on up to +300.
        if (Shot_Start_Time == 10)
        {
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            // Along with the next two lines, the bullet sits at (boss.x - 1 - sin θ, boss.y + 1 -
            // cos θ), one unit from its ring centre. A rotation of -θ about z turns local down to
            // (-sin θ, -cos θ), which points outward. Example: θ = 0 puts it at (boss.x - 1,
            // boss.y) with no rotation.
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x - 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x - 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x - 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x - 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x - 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x - 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            // Subtracting 300 returns to the starting angle. A second ring of six around the
            // centre one unit right of the boss then steps by -60 down to -300. Modulo 360 those
            // are the same six directions as the left ring.
            tama_ANG = tama_ANG - 300;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x + 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG - 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x + 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG - 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x + 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG - 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x + 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG - 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x + 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG - 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x + 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            // Adding 300 restores tama_ANG, so this burst changes the angle by +300, -300, -300,
            // +300, a net of zero.
            tama_ANG = tama_ANG + 300;
            GLSoundCS.Sound_ShotNomal = true;
        }
        else if (Shot_Start_Time == 5)
        {
            // Second burst, five calls after the first: the same two rings at the same base angle,
            // counted from the boss's current position.
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x - 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x - 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x - 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x - 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);
           
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x - 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x - 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG - 300;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x + 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG - 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x + 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG - 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x + 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG - 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x + 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG - 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x + 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG - 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x + 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG + 300;
            GLSoundCS.Sound_ShotNomal = true;
        }
        else if (Shot_Start_Time <= 0)
        {
            // Third burst, fired when the counter reaches zero or lower. It repeats the same two
            // rings, then starts the next cycle and turns the pattern.
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x - 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x - 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x - 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x - 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x - 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);
            
            tama_ANG = tama_ANG + 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x - 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG - 300;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x + 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG - 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x + 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG - 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x + 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG - 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x + 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG - 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x + 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG - 60;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
            Shot_Coordinate_x = this.transform.position.x - 1 * Mathf.Sin(tama_ANG * Mathf.PI / 180);
            Shot_Coordinate_y = this.transform.position.y - 1.5f - 1 * Mathf.Cos(tama_ANG * Mathf.PI / 180);
            Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x + 1f, Shot_Coordinate_y + 2.5f, 0), tama_rotation);

            tama_ANG = tama_ANG + 300;
            GLSoundCS.Sound_ShotNomal = true;
            // Restarts the cycle, so the next burst comes when the counter is back down to 10.
            Shot_Start_Time = ReStart_Shot_Time;
            // The only net change to the angle: each cycle's rings are turned 15 degrees from the
            // last, so the pattern repeats after 24 cycles.
            tama_ANG += 15;
        }
        // Angles only grow between calls, so a single modulo keeps them in 0 to 359. Example: 345
        // + 15 = 360 becomes 0.
        if (tama_ANG >= 360)
        {
            tama_ANG = tama_ANG % 360;
        }
    }
}
