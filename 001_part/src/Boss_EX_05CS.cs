/*
 * Runs a boss that fires two independent rotating rings, each on its own countdown. Start sets
 * life, timer, the periods of 8 and 14 calls and the angle state, then hooks Run onto
 * GlobalCS.GlobalUpDate_Enemy. Run moves the boss when unpaused; after the intro countdown and
 * outside dialogue, it runs the hit checks, Boss_Shot and the timer-end check. Boss_Shot applies
 * both angles negated, so both rings turn clockwise.
 */
using UnityEngine;

public class Boss_EX_05CS : BossBase
{
    public GameObject Enemy_Shot;
    public GameObject Enemy_Shot_2;
    public GameObject DropItem1;
    public GameObject DropItem2;
    float tama_ANG;
    float tama_ANG_2;
    Quaternion tama_rotation;

    /// <summary>
    /// A second countdown, separate from the base Shot_Start_Time, so the Enemy_Shot_2 ring keeps
    /// its own period.
    /// </summary>
    int Shot_Start_Time_2;
    int ReStart_Shot_Time_2;

    void Start()
    {
        StartBase();
        // The second ring first fires on the 170th Boss_Shot call. The first ring starts from the
        // counter's value after StartBase.
        Shot_Start_Time_2 = 170;
        switch (TitleCS.rankSelect)
        {
            case 0: //かんたん
                break;
            case 1: //ふつう
                break;
            case 2: //むずかしい
                break;
            case 3: //ありえない
                break;
            case 4: //棒
                break;

        }
        ReStart_Shot_Time = 8;
        ReStart_Shot_Time_2 = 14;
        tama_ANG = 0;
        tama_ANG_2 = 0;

        enemy_Life = 10000.0f;

        LocalBossTimer = 3000;

        GlobalCS.BossLifeGauge = enemy_Life;

        GlobalCS.GlobalUpDate_Enemy += Run;

    }

    void Run()
    {

        if (GlobalCS.PauseFlag == false)
        {
            Boss_MoveBase_EX();
        }

        if (GlobalCS.PauseFlag == false && GlobalCS.SpeakFlag == false)
        {
            if (BossActStartTimer < 0)
            {
                GlobalCS.NoHoming = false;
                OnTriggerEnter2DBase(Run, DropItem1, DropItem2, 5, 10);
                OnTriggerStay2DBase(Run, DropItem1, DropItem2, 5, 10);
                Boss_Shot();

                BossTimerEndBase(Run, DropItem1, DropItem2, 5, 10);
            }
            else
            {
                GlobalCS.NoHoming = true;
                BossActStartTimer -= 1;
            }
        }
    }

    void Boss_Shot()
    {

        Shot_Start_Time -= 1;

        if (Shot_Start_Time <= 0)
        {
            Shot_Start_Time = ReStart_Shot_Time;
            tama_ANG += 16;

            // Thirteen shots at 30-degree steps span 390 degrees, so the first and last point the
            // same way. With the extra 16, tama_ANG gains 406 per volley, a 46-degree turn.
            // Starting from 0, the first volley aims at -46 through -406.
            for (int i = 0; i <= 12; i++)
            {
                tama_ANG += 30;
                tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

                Instantiate(Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation); //Quaternion.identity 横向きのままの表示
            }

            GLSoundCS.Sound_ShotNomal = true;
        }

        Shot_Start_Time_2 -= 1;

        if(Shot_Start_Time_2 <= 0)
        {
            Shot_Start_Time_2 = ReStart_Shot_Time_2;
            tama_ANG_2 += 32;

            // Seven shots 60 degrees apart span 420 degrees. With the extra 32, the ring advances
            // 452, or 92 degrees, per volley. Starting from 0, the first volley aims at -92
            // through -452.
            for (int i = 0; i <= 6; i++)
            {
                tama_ANG_2 += 60;
                tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG_2);

                Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation); //Quaternion.identity 横向きのままの表示
            }

            GLSoundCS.Sound_ShotNomal = true;
        }
    }

}
