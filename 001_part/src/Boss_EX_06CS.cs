/*
 * Runs a boss with two rotating rings on separate countdowns of 6 and 10 calls, with the angles
 * applied as positive values, so both rings turn counterclockwise. Start sets life, timer, periods
 * and angle state, then hooks Run onto GlobalCS.GlobalUpDate_Enemy. Run moves the boss when
 * unpaused; past the intro countdown and outside dialogue, it runs the hit checks, Boss_Shot and
 * the timer-end check.
 */
using UnityEngine;

public class Boss_EX_06CS : BossBase
{
    public GameObject Enemy_Shot;
    public GameObject Enemy_Shot_2;
    public GameObject DropItem1;
    public GameObject DropItem2;
    float tama_ANG;
    float tama_ANG_2;
    Quaternion tama_rotation;

    int Shot_Start_Time_2;
    int ReStart_Shot_Time_2;

    
    void Start()
    {
        StartBase();
        // The Enemy_Shot_2 ring first fires on the 170th Boss_Shot call. The Enemy_Shot ring
        // starts from the counter's value after StartBase.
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
        ReStart_Shot_Time = 6;
        ReStart_Shot_Time_2 = 10;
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

            // Each volley adds 16 plus 13×30, so 406 in all, which turns the ring 46 degrees.
            // Starting from 0, the shots aim at 46 through 406, and the last repeats the first's
            // direction. tama_ANG grows without bound; only its value modulo 360 affects
            // direction.
            tama_ANG += 16;

            for (int i = 0; i <= 12; i++)
            {
                tama_ANG += 30;
                tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);

                Instantiate(Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation); //Quaternion.identity 横向きのままの表示
            }

            GLSoundCS.Sound_ShotNomal = true;
        }

        Shot_Start_Time_2 -= 1;

        if (Shot_Start_Time_2 <= 0)
        {
            Shot_Start_Time_2 = ReStart_Shot_Time_2;
            // Each volley adds 32 plus 7×60, so 452 in all, a 92-degree advance. Starting from 0,
            // the first volley aims at 92 through 452.
            tama_ANG_2 += 32;

            for (int i = 0; i <= 6; i++)
            {
                tama_ANG_2 += 60;
                tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG_2);

                Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation); //Quaternion.identity 横向きのままの表示
            }

            GLSoundCS.Sound_ShotNomal = true;
        }
    }

}
