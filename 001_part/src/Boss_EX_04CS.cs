/*
 * Runs a boss that mixes a slowly turning half-ring burst with random scatter shots, both timed by
 * one countdown that reloads to 27. Start sets life, timer and period and hooks Run onto
 * GlobalCS.GlobalUpDate_Enemy. Run moves the boss through Boss_MoveBase_EX when unpaused; after
 * the intro countdown and outside dialogue, it runs the hit checks, Boss_Shot and the timer-end
 * check. tama_ANG keeps its value between calls, so each burst continues from where the last one
 * turned.
 */
using UnityEngine;

public class Boss_EX_04CS : BossBase
{
    public GameObject Enemy_Shot;
    public GameObject Enemy_Shot_2;
    public GameObject DropItem1;
    public GameObject DropItem2;
    float tama_ANG;
    Quaternion tama_rotation;

    void Start()
    {
        StartBase();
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
        // No starting Shot_Start_Time is set in Start, so the first cycle begins from the
        // counter's value after StartBase.
        ReStart_Shot_Time = 27;
        tama_ANG = 0;

        enemy_Life = 10000.0f;

        LocalBossTimer = 3000;

        GlobalCS.BossLifeGauge = enemy_Life;

        GlobalCS.GlobalUpDate_Enemy += Run;

    }

    void Run()
    {

        if(GlobalCS.PauseFlag == false)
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

        // Once the counter is in 6 down to 0, this fires on every call, giving seven bursts per
        // 27-call cycle.
        if (Shot_Start_Time <= 6)
        {

            // The seven shots at 30-degree steps cover 180 degrees clockwise, and the -180
            // afterwards leaves tama_ANG one degree past its start. Starting from 0, the shots aim
            // at -1, -31 … -181, and tama_ANG ends at 1.
            tama_ANG += 1;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            Instantiate(Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation); //Quaternion.identity 横向きのままの表示

            for (int i = 0; i <= 5; i++)
            {
                tama_ANG += 30;
                tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

                Instantiate(Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation); //Quaternion.identity 横向きのままの表示
            }

            tama_ANG -= 180;

            GLSoundCS.Sound_ShotNomal = true;
        }

        // Matches counter values 25, 20, 15, 10, 5 and 0, so there are six scatter volleys per
        // cycle. At 0 this runs in the same call as the last burst.
        if (Shot_Start_Time % 5 == 0 && Shot_Start_Time <= ReStart_Shot_Time)
        {
            // Reseeding from GlobalCS.StoryTime makes the five angles depend only on that value.
            // It also resets UnityEngine.Random's shared state for any later draws.
            Random.InitState(GlobalCS.StoryTime); //ランダム関係、起動時間で関数初期化
            for (int i = 0; i <= 4; i++)
            {
                tama_rotation.eulerAngles = new Vector3(0, 0, Random.Range(0f, 360f));

                Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation); //Quaternion.identity 横向きのままの表示
            }

            GLSoundCS.Sound_ShotNomal = true;
        }

        if (Shot_Start_Time <= 0)
        {
            // The quarter turn is added after the cycle's last burst has used tama_ANG, so the
            // next cycle's bursts start 90 degrees further round.
            tama_ANG += 90;
            Shot_Start_Time = ReStart_Shot_Time;
        }
    }

}
