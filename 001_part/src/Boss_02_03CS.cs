/*
 * Runs a boss that regularly fires one ring of eighteen shots from just above itself, half of one
 * prefab and half of the other. Start picks the ring interval by rank, sets life and timer, and
 * subscribes Run to GlobalCS.GlobalUpDate_Enemy. Run moves the boss through Boss_MoveBase and
 * calls Boss_Shot only when it is unpaused, out of dialogue and past BossActStartTimer.
 */
using UnityEngine;

public class Boss_02_03CS : BossBase
{

    public GameObject Enemy_Shot;
    public GameObject Enemy_Shot_2;
    public GameObject DropItem1;
    public GameObject DropItem2;

    float tama_ANG;	//照準を合わせる角度
    Quaternion tama_rotation;

    // Use this for initialization
    void Start()
    {
        StartBase();
        switch (TitleCS.rankSelect)
        {
            case 4:
                ReStart_Shot_Time = 55;
                break;
            case 3:
                ReStart_Shot_Time = 52;
                break;
            case 2:
                ReStart_Shot_Time = 50;
                break;
            case 1:
            default:
                ReStart_Shot_Time = 48;
                break;
        }
        tama_ANG = 0;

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

        // The exact match means the ring fires once per cycle, on the call that brings the counter
        // to 0. That call then resets the counter, giving a ring every 48 calls at rank 1, for
        // example.
        if (Shot_Start_Time == 0)
        {

            // The two loops take eighteen 20° steps, a full 360°. Enemy_Shot covers one semicircle
            // (20 … 180 from 0) and Enemy_Shot_2 the other (200 … 360).
            for (int i = 0; i < 9; i++)
            {
                tama_ANG = tama_ANG + 20;
                tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, -tama_ANG);

                Instantiate(Enemy_Shot,
                           new Vector3(
                           transform.position.x,
                           transform.position.y + Shot_Coordinate_y,
                           0),
                           tama_rotation);//弾をうつ だ
            }

            // tama_ANG ends each ring 360 higher than it began, so every ring uses the same
            // headings.
            for (int i = 0; i < 9; i++)
            {
                tama_ANG = tama_ANG + 20;
                tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, -tama_ANG);

                Instantiate(Enemy_Shot_2,
                           new Vector3(
                           transform.position.x,
                           transform.position.y + Shot_Coordinate_y,
                           0),
                           tama_rotation);//弾をうつ だ
            }
          
            GLSoundCS.Sound_ShotNomal = true;
            // Inside the == 0 branch this check is always true.
            if (Shot_Start_Time <= 0)
            {
                Shot_Start_Time = ReStart_Shot_Time;
            }
        }

    }
}
