/*
 * Boss that, once its entrance ends, fires one shot 80 updates in and then repeated full rings of
 * bullets from just below its centre. Start sets the countdowns, life and difficulty-based reload,
 * and subscribes Run to the shared enemy update event. Run moves the boss whenever the game is not
 * paused, but hit checks, Boss_Shot and the timer-end check run only when neither pause nor
 * dialogue is active and the entrance countdown has gone negative. Every countdown here counts
 * calls of Run, not seconds.
 */
using UnityEngine;

public class Boss_03_04CS : BossBase
{

    /// <summary>
    /// Prefab spawned one time, 2.5 units below the boss, when Shot_Start_Time_02 reaches zero.
    /// </summary>
    public GameObject Enemy_Shot;
    /// <summary>
    /// Prefab cloned once for each bullet of the repeating ring volley.
    /// </summary>
    public GameObject Enemy_Shot_02;

    /// <summary>
    /// Both drop items go to each base hit and timer-end handler, always with the same 5 and 10.
    /// </summary>
    public GameObject DropItem1;
    public GameObject DropItem2;

    /// <summary>
    /// Countdown for the single opening shot. It is set to 80 in Start and compared with zero for
    /// exact equality, so it fires once and then keeps falling below zero without firing again.
    /// </summary>
    private float Shot_Start_Time_02;

    /// <summary>
    /// Running ring angle in degrees. It is never reset after Start, so it keeps growing, but each
    /// volley adds exactly 360, so every volley lands on the same headings.
    /// </summary>
    float tama_ANG;
    /// <summary>
    /// Shared rotation; each eulerAngles assignment overwrites it completely before Instantiate
    /// copies it.
    /// </summary>
    Quaternion tama_rotation;

    private float Shot_Coordinate_y_02;

    void Start()
    {
        // Base setup runs first, so every field assigned below replaces any value it left.
        StartBase();

        //敵弾発射関連
        Shot_Start_Time = 170;
        

        // Reload in Run calls between ring volleys: rank 4 waits 12, rank 3 waits 10, rank 2 waits
        // 8, and any other rank, rank 1 included, waits only 5.
        switch (TitleCS.rankSelect)
        {
            case 4:
                ReStart_Shot_Time = 12;
                break;
            case 3:
                ReStart_Shot_Time = 10;
                break;
            case 2:
                ReStart_Shot_Time = 8;
                break;
            default:
                ReStart_Shot_Time = 5;
                break;
        }

        Shot_Coordinate_y = -1.5f;

        Shot_Coordinate_y_02 = -2.5f;
        // The opening shot comes 80 active calls in, well before the first ring at 170.
        Shot_Start_Time_02 = 80;

        tama_ANG = 0;

        // Must be set before it is copied into the global gauge below.
        enemy_Life = 8500;

        LocalBossTimer = 3500;

        GlobalCS.BossLifeGauge = enemy_Life;

        // From here Run is driven by GlobalCS.GlobalUpDate_Enemy, and Run also hands itself to the
        // base handlers.
        GlobalCS.GlobalUpDate_Enemy += Run;
    }

    void Run()
    {
        if (!GlobalCS.PauseFlag)
        {
            // Movement is kept outside the dialogue and entrance checks, so the boss keeps
            // positioning while its attack is held.
            Boss_Move_Stop_Base();
        }

        if (!GlobalCS.PauseFlag && !GlobalCS.SpeakFlag)
        {
            //まず登場シーンを見せる
            if (BossActStartTimer < 0)
            {
                GlobalCS.NoHoming = false; //ムックはボスを捕らえます

                //デバフ関連
                OnTriggerEnter2DBase(Run, DropItem1, DropItem2, 5, 10);
                // Enter and Stay handlers both run every active tick with the same arguments as
                // BossTimerEndBase.
                OnTriggerStay2DBase(Run, DropItem1, DropItem2, 5, 10);

                // Shot timers only advance inside this branch, so pause, dialogue and the entrance
                // freeze them.
                Boss_Shot();

                // The timer-end check comes after shooting, so a volley due on this tick still
                // spawns first.
                BossTimerEndBase(Run, DropItem1, DropItem2, 5, 10);
            }
            else
            {
                // Attacking starts on the first tick the timer is negative. A value of 0 still
                // costs one more entrance tick; for example, a timer of 2 gives three entrance
                // ticks (2, 1, 0).
                GlobalCS.NoHoming = true;
                BossActStartTimer--;
            }
        }
    }

    void Boss_Shot()
    {
        // Decrementing before the comparison makes the 80 set in Start fire on the 80th call.
        Shot_Start_Time_02--;

        if (Shot_Start_Time_02 == 0)
        {
            // Not aimed: it uses the boss's own rotation and x, with y offset by
            // Shot_Coordinate_y_02.
            Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y_02, 0f), transform.rotation);
            GLSoundCS.Sound_ShotNomal = true;
        }


            // Main ring countdown. It first reaches zero on the 170th active call; after that it
            // restarts from ReStart_Shot_Time.
            Shot_Start_Time--;

        if (Shot_Start_Time <= 0)
        {
            // Ranks 3, 4 and every value other than 1 or 2 share the first body. Each branch
            // spreads count × step over exactly 360 degrees: 15 × 24, 12 × 30 or 9 × 40, which
            // gives an evenly spaced full ring centred 1.5 units below the boss.
            switch (TitleCS.rankSelect)
            {
                case 3:
                case 4:
                default:
                    // Example: with tama_ANG at 0, the bullets face 24, 48 … 360; the next volley
                    // faces 384 … 720, which are the same directions.
                    tama_ANG += 24;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 24;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 24;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 24;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 24;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 24;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 24;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 24;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 24;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 24;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 24;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 24;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 24;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 24;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 24;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    break;
                // Rank 2: twelve bullets 30 degrees apart.
                case 2:
                    tama_ANG += 30;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 30;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 30;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 30;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 30;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 30;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 30;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 30;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 30;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 30;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 30;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 30;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    break;
                // Rank 1: nine bullets 40 degrees apart, the sparsest ring but on the shortest
                // reload of 5.
                case 1:
                    tama_ANG += 40;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 40;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 40;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 40;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 40;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 40;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 40;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 40;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    tama_ANG += 40;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation);

                    break;
            }

            // The sound flag is raised once per volley, not once per bullet.
            GLSoundCS.Sound_ShotNomal = true;

            // Example at rank 3: rings fire on active calls 170, 180, 190 and so on, every 10
            // calls.
            Shot_Start_Time = ReStart_Shot_Time;
        }
    }

}
