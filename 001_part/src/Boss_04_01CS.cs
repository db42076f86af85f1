/*
 * Runs one boss's attack pattern from a shared enemy update event rather than from Unity's own
 * Update. Start sets life, a rank-dependent burst interval and an initial delay, then subscribes
 * Run to GlobalCS.GlobalUpDate_Enemy. On each tick Run moves the boss unless the game is paused.
 * Once the intro countdown BossActStartTimer has gone below zero, Run passes hits and the
 * end-of-time check to BossBase helpers and calls Boss_Shot. Boss_Shot counts Shot_Start_Time down
 * and, on its last few values, fires five bullets per tick from a circle around the boss, at an
 * angle tama_ANG that keeps growing across every volley.
 */
using UnityEngine;

/// <summary>
/// Shot_Start_Time, ReStart_Shot_Time, Shot_Coordinate_x/y, enemy_Life, LocalBossTimer and
/// BossActStartTimer are not declared here and are used as inherited state.
/// </summary>
public class Boss_04_01CS : BossBase
{
    /// <summary>
    /// Five bullet prefabs. Each volley spawns one of each in the order Enemy_Shot_5, _4, _3, _2,
    /// then Enemy_Shot, each one step further round the circle.
    /// </summary>
    public GameObject Enemy_Shot;
    public GameObject Enemy_Shot_2;
    public GameObject Enemy_Shot_3;
    public GameObject Enemy_Shot_4;
    public GameObject Enemy_Shot_5;
    /// <summary>
    /// Prefabs handed unchanged to every BossBase hit and timer helper call in Run.
    /// </summary>
    public GameObject DropItem1;
    public GameObject DropItem2;
    float Shot_Start_Time_02;
    float ReStart_Shot_Time_02;

    /// <summary>
    /// Running angle in degrees. It starts at 0 in Start and is never reset or wrapped, so each
    /// volley continues from where the previous one stopped rather than from straight below the
    /// boss.
    /// </summary>
    float tama_ANG;
    /// <summary>
    /// Reused for every spawn. Only its eulerAngles are written, always as a pure Z turn of
    /// -tama_ANG.
    /// </summary>
    Quaternion tama_rotation;

    void Start()
    {
        // Base setup runs first, so anything it puts in these fields is replaced by the values
        // assigned below.
        StartBase();

        // Initial delay before the first volley. Boss_Shot decrements before testing, so the first
        // bullets appear on its 165th call (170 down to 5), counted only after the intro countdown
        // ends.
        Shot_Start_Time = 170;

        // Burst period in ticks by difficulty rank. The counter is reset to this value and counts
        // back to 0, so one full cycle lasts exactly ReStart_Shot_Time calls to Boss_Shot, of
        // which five fire. Rank 1 and any unlisted rank get the shortest period, 8, so bursts come
        // nearly back to back; rank 4 waits 26.
        switch (TitleCS.rankSelect)
        {
            case 4: ReStart_Shot_Time = 26; break;
            case 3: ReStart_Shot_Time = 18; break;
            case 2: ReStart_Shot_Time = 12; break;
            case 1:
            default: ReStart_Shot_Time = 8; break;
        }

        Shot_Start_Time_02 = 160f;
        ReStart_Shot_Time_02 = 60f;

        tama_ANG = 0f;
        // GlobalCS.BossLifeGauge receives the same starting value of 12000 as the boss's own life.
        enemy_Life = 12000f;

        LocalBossTimer = 60 * 60;

        GlobalCS.BossLifeGauge = enemy_Life;
        // Subscribed last, after every field is set, so the first Run call sees initialised
        // counters. The same Run delegate is what the BossBase helpers receive below.
        GlobalCS.GlobalUpDate_Enemy += Run;
    }

    void Run()
    {
        // Movement continues while dialogue is showing; only a pause stops it.
        if (!GlobalCS.PauseFlag)
        {
            Boss_MoveBase();
        }

        if (!GlobalCS.PauseFlag && !GlobalCS.SpeakFlag)
        {
            // BossActStartTimer must drop below zero, not merely reach it, before the boss can be
            // hit or shoot. While it counts down, homing is switched off through
            // GlobalCS.NoHoming.
            if (BossActStartTimer < 0)
            {
                GlobalCS.NoHoming = false;
                // Within one tick, entry and stay collision handling run before the volley, and
                // the end-of-time check comes last. Each helper gets this Run method, both drop
                // prefabs and the numbers 5 and 10.
                OnTriggerEnter2DBase(Run, DropItem1, DropItem2, 5, 10);

                OnTriggerStay2DBase(Run, DropItem1, DropItem2, 5, 10);

                Boss_Shot();

                BossTimerEndBase(Run, DropItem1, DropItem2, 5, 10);
            }
            else
            {
                GlobalCS.NoHoming = true;
                // Only counts down when neither paused nor speaking, so dialogue lengthens the
                // intro.
                BossActStartTimer--;

            }
        }
    }

    /// <summary>
    /// Advances the burst counter by one per call and spawns only on the counter values handled
    /// below. It relies on Shot_Start_Time having been set to a positive value in Start.
    /// </summary>
    void Boss_Shot()
    {
        Shot_Start_Time--;

        // The window covers counter values 6 down to 0: 5 through 1 fire a volley, while 6 and 0
        // fire nothing but still raise the sound flag. With a period of 8 the values run 7, 6, 5,
        // 4, 3, 2, 1, 0, and the 7 does nothing at all.
        if (Shot_Start_Time <= 6)
        {

            switch (Shot_Start_Time)
            {
                // Cases 5 to 1 are identical, so each burst is five volleys of five bullets, 25 in
                // all.
                case 5:
                    // Reseeding from GlobalCS.StoryTime times 1 to 5 makes each step depend only
                    // on that seed, so the same StoryTime gives the same five steps. It also
                    // resets the shared UnityEngine.Random state for any other code drawing from
                    // it.
                    Random.InitState(GlobalCS.StoryTime);
                    // The step is 10 plus a float in [1, 10], giving 11 to 20 degrees per bullet
                    // and 55 to 100 degrees per volley.
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    // A negative Z value turns the bullet clockwise by the same angle that moves
                    // its spawn point clockwise below.
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    // The spawn point lies on a circle of radius 0.75 around the boss, measured
                    // from straight down. Angle 0 gives (x, y - 0.75) and 90 gives (x - 0.75, y).
                    // For example, tama_ANG 14.5 gives x - 0.188 and y - 0.726.
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot_5, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);

                    // The doubled seed makes this step differ from the first, and the angle keeps
                    // adding onto the previous bullet's.
                    Random.InitState(GlobalCS.StoryTime * 2);
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot_4, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);

                    Random.InitState(GlobalCS.StoryTime * 3);
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot_3, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);

                    Random.InitState(GlobalCS.StoryTime * 4);
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot_2, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);

                    Random.InitState(GlobalCS.StoryTime * 5);
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);

                    break;
                // Same volley as case 5; the angle carries on from the last bullet of the previous
                // tick.
                case 4:
                    Random.InitState(GlobalCS.StoryTime);
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot_5, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);

                    Random.InitState(GlobalCS.StoryTime * 2);
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot_4, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);

                    Random.InitState(GlobalCS.StoryTime * 3);
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot_3, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);

                    Random.InitState(GlobalCS.StoryTime * 4);
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot_2, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);

                    Random.InitState(GlobalCS.StoryTime * 5);
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);
                    break;
                // Reseeding with the same multiples each tick means two ticks with equal StoryTime
                // would add equal steps.
                case 3:
                    Random.InitState(GlobalCS.StoryTime);
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot_5, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);

                    Random.InitState(GlobalCS.StoryTime * 2);
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot_4, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);

                    Random.InitState(GlobalCS.StoryTime * 3);
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot_3, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);

                    Random.InitState(GlobalCS.StoryTime * 4);
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot_2, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);

                    Random.InitState(GlobalCS.StoryTime * 5);
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);

                    break;
                case 2:
                    Random.InitState(GlobalCS.StoryTime);
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot_5, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);

                    Random.InitState(GlobalCS.StoryTime * 2);
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot_4, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);

                    Random.InitState(GlobalCS.StoryTime * 3);
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot_3, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);

                    Random.InitState(GlobalCS.StoryTime * 4);
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot_2, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);

                    Random.InitState(GlobalCS.StoryTime * 5);
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);
                    break;
                case 1:
                    Random.InitState(GlobalCS.StoryTime);
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot_5, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);

                    Random.InitState(GlobalCS.StoryTime * 2);
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot_4, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);

                    Random.InitState(GlobalCS.StoryTime * 3);
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot_3, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);

                    Random.InitState(GlobalCS.StoryTime * 4);
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot_2, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);

                    Random.InitState(GlobalCS.StoryTime * 5);
                    tama_ANG = tama_ANG + 10f + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Shot_Coordinate_x = this.transform.position.x - 0.75f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                    Shot_Coordinate_y = this.transform.position.y - 0.75f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                    Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);

                    break;
            }

            // Raised on every tick with the counter in 0 to 6, including the two ticks that spawn
            // nothing.
            GLSoundCS.Sound_ShotNomal = true;

            // The reset happens after the zero tick has been handled, so the next call sees
            // ReStart_Shot_Time - 1. Bursts repeat for as long as Boss_Shot keeps being called.
            if (Shot_Start_Time <= 0)
            {
                Shot_Start_Time = ReStart_Shot_Time;
            }
        }
    }
}
