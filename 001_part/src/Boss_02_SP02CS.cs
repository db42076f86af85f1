/*
 * Runs a boss that fires streams of opposed Enemy_Shot pairs whose tilt flips each cycle, plus an
 * opposed pair of Enemy_Shot_2 once per cycle. Start sets two equal rank-based periods, starts the
 * second countdown at 170, sets ShotLook, life and timer, and subscribes Run to
 * GlobalCS.GlobalUpDate_Enemy. Run moves the boss through Boss_MoveBase and calls Boss_Shot only
 * when it is unpaused, out of dialogue and past BossActStartTimer. Only the second countdown
 * writes tama_ANG; the first only reads it, so the stream's tilt comes from the last Enemy_Shot_2
 * pair.
 */
using UnityEngine;

public class Boss_02_SP02CS : BossBase
{

    public GameObject Enemy_Shot;
    public GameObject Enemy_Shot_2;
    public GameObject DropItem1;
    public GameObject DropItem2;

    private float Shot_Start_Time_2;
    private float ReStart_Shot_Time_2;

    /// <summary>
    /// Picks the next tilt: true gives -15 and false gives 15.
    /// </summary>
    bool ShotLook;

    float tama_ANG;
    float tama_ANG_2;
    Quaternion tama_rotation;

    // Use this for initialization
    void Start()
    {

        StartBase();
        switch (TitleCS.rankSelect)
        {
            case 4:
                ReStart_Shot_Time = 90;
                ReStart_Shot_Time_2 = 90;
                break;
            case 3:
                ReStart_Shot_Time = 87;
                ReStart_Shot_Time_2 = 87;
                break;
            case 2:
                ReStart_Shot_Time = 85;
                ReStart_Shot_Time_2 = 85;
                break;
            case 1:
            default:
                ReStart_Shot_Time = 82;
                ReStart_Shot_Time_2 = 82;
                break;
        }
        Shot_Start_Time_2 = 170;

        ShotLook = true;

        // Until the first Enemy_Shot_2 pair fires, the stream's pairs use this 0 tilt.
        tama_ANG = 0;
        tama_ANG_2 = 0;

        enemy_Life = 8500f;

        LocalBossTimer = 2100;
        GlobalCS.BossLifeGauge = enemy_Life;
        GlobalCS.GlobalUpDate_Enemy += Run;
    }

    void Run()
    {

        if (!GlobalCS.PauseFlag)
        {
            Boss_MoveBase();
        }
        #region 出現時の登場シーン
        //開く


        if (!GlobalCS.PauseFlag)
        {
            if (!GlobalCS.SpeakFlag)
            {

                if (BossActStartTimer < 0)//終了
                {

                    GlobalCS.NoHoming = false;

                    OnTriggerEnter2DBase(Run, DropItem1, DropItem2, 5, 10);
                    OnTriggerStay2DBase(Run, DropItem1, DropItem2, 5, 10);
                    Boss_Shot();
                    BossTimerEndBase(Run, DropItem1, DropItem2, 5, 10);
                }
                else//スタート
                {
                    GlobalCS.NoHoming = true;
                    BossActStartTimer--;
                }
            }
        }

        #endregion
    }



    void Boss_Shot()
    {
        Shot_Start_Time--;
        // Counts 10 down to 1 fire ten opposed pairs. The call that reaches 0 fires nothing and
        // resets the counter, so each cycle lasts ReStart_Shot_Time calls, for example 82 at rank
        // 1.
        if (Shot_Start_Time <= 10 && Shot_Start_Time >= 1)
        {
            tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, -tama_ANG);
            Instantiate(Enemy_Shot,
                       new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0),
                       tama_rotation);//弾をうつ

            // The second shot points 180° from the first, so each pair flies in opposite
            // directions.
            tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, -(tama_ANG + 180));
            Instantiate(Enemy_Shot,
                     new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0),
                     tama_rotation);//弾をうつ

            GLSoundCS.Sound_ShotNomal = true;

        }
        else if(Shot_Start_Time <= 1)
        {
            Shot_Start_Time = ReStart_Shot_Time;

        }
        //（自機狙い）

        Shot_Start_Time_2--;
        // Fires once per cycle, at count 10. The first time comes 160 calls after attacks begin,
        // and because ShotLook starts true the tilts go -15, 15, -15 and so on.
        if (Shot_Start_Time_2 == 10)
        {
            if (ShotLook)
            {
                ShotLook = false;
                tama_ANG = -15;
            }
            else
            {
                ShotLook = true;
                tama_ANG = 15;
            }

            // Euler z is the negated tama_ANG, so a tilt of -15 gives a z rotation of 15.
            tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, -tama_ANG);
            Instantiate(Enemy_Shot_2,
                    new Vector3(
                    transform.position.x,
                    transform.position.y + Shot_Coordinate_y,
                    0),
                    tama_rotation);//弾をうつ

            tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, -(tama_ANG + 180));
            Instantiate(Enemy_Shot_2,
                    new Vector3(
                    transform.position.x,
                    transform.position.y + Shot_Coordinate_y,
                    0),
                    tama_rotation);//弾をうつ
        }
        else if (Shot_Start_Time_2 <= 0)
        {
            // Resetting only at 0 gives a period of ReStart_Shot_Time_2 calls, which equals the
            // first countdown's period at every rank.
            Shot_Start_Time_2 = ReStart_Shot_Time_2;

        }

    }
}
