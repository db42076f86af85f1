/*
 * Runs a boss that pairs a slowly turning half fan of Enemy_Shot with five-shot side fans of
 * Enemy_Shot_2, all fired from just above itself. Start picks the cycle length by rank, sets life
 * and timer, and subscribes Run to GlobalCS.GlobalUpDate_Enemy. Run moves the boss and calls
 * Boss_Shot once it is unpaused, out of dialogue and past BossActStartTimer. Both fans read
 * tama_ANG, so the half fan's turning also steers the side fans.
 */
using UnityEngine;

public class Boss_02_02CS : BossBase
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
                ReStart_Shot_Time = 30;
                break;
            case 3:
                ReStart_Shot_Time = 27;
                break;
            case 2:
                ReStart_Shot_Time = 25;
                break;
            case 1:
            default:
                ReStart_Shot_Time = 23;
                break;
        }
        tama_ANG = 0;

        enemy_Life = 7500f;

        LocalBossTimer = 1800;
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
        // Counter values 6 to 0 give seven volleys per cycle of ReStart_Shot_Time calls.
        if (Shot_Start_Time <= 6)
        {
            tama_ANG = tama_ANG + 1;
            tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, -tama_ANG);
            Instantiate(Enemy_Shot,
                       new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0),
                       tama_rotation);//弾をうつ
            
            // Seven shots 30° apart span 180°. From 0 the shots go at 1, 31 … 181, and the -180
            // leaves tama_ANG at 1, so each volley shifts the fan by 1°.
            for(int i =0; i <= 5; i++ )
            {
                tama_ANG = tama_ANG + 30;
                tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, -tama_ANG);
                Instantiate(Enemy_Shot,
                         new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0),
                         tama_rotation);//弾をうつ
            }
          

            tama_ANG = tama_ANG - 180;

            GLSoundCS.Sound_ShotNomal = true;
        }


        // Fires on counter values that are multiples of 5, such as 20, 15, 10, 5 and 0 at rank 2.
        // The upper bound only matters while the counter is above ReStart_Shot_Time. After a reset
        // it never is, because the decrement comes first.
        if ((Shot_Start_Time % 5) == 0 && Shot_Start_Time <= ReStart_Shot_Time)
        {
            for (int i = 0; i <= 4; i++)
            {
                // Five shots at tama_ANG + 0, 40 … 160 span 160°.
                tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, -(tama_ANG + (i * 40)));
                Instantiate(Enemy_Shot_2,
                        new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0),
                        tama_rotation);//弾をうつ
            }
            GLSoundCS.Sound_ShotNomal = true;
        }
        if (Shot_Start_Time <= 0)
        {
            // Adding 90 per cycle, on top of the seven 1° steps, turns the next cycle's fans. This
            // runs after the side-fan check, so the side fan fired at count 0 still uses the old
            // angle.
            tama_ANG = tama_ANG + 90;
            Shot_Start_Time = ReStart_Shot_Time;
        }
    }
}
