/*
 * Runs a boss that fires full rings of twelve shots from just above itself in short bursts after
 * its entry delay. Start sets the burst period by rank, sets life and timer, and subscribes Run to
 * GlobalCS.GlobalUpDate_Enemy. Run moves the boss through Boss_MoveBase, then calls Boss_Shot only
 * when it is unpaused, out of dialogue and past BossActStartTimer.
 */
using UnityEngine;

public class Boss_02_01CS : BossBase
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
                ReStart_Shot_Time = 20;
                break;
            case 3:
                ReStart_Shot_Time = 19;
                break;
            case 2:
                ReStart_Shot_Time = 18;
                break;
            case 1:
            default:
                ReStart_Shot_Time = 17;
                break;
        }
        tama_ANG = 0;

        enemy_Life = 8500f;

        LocalBossTimer = 3200;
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
        // Volleys fire on counter values 6 down to 0, seven per cycle. At 0 the counter resets to
        // ReStart_Shot_Time, so rank 1, for example, repeats every 17 calls.
        if (Shot_Start_Time <= 6)
        {
            tama_ANG = tama_ANG + 1;
            tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, -tama_ANG);
            Instantiate(Enemy_Shot,
                       new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0),
                       tama_rotation);//弾をうつ

            // One shot plus eleven more 30° apart make a ring of 12. From 0 the shots go at 1, 31
            // … 331, and the -360 leaves -29, so the next ring starts at -28. Since the shots are
            // 30° apart, the ring appears to turn 1° per volley.
            for(int i = 0; i<= 10; i++ )
            {
                tama_ANG = tama_ANG + 30;
                tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, -tama_ANG);
                Instantiate(Enemy_Shot,
                              new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0),
                              tama_rotation);//弾をうつ
            }
          

            // Subtracting a full turn stops tama_ANG from growing by 331 every volley.
            tama_ANG = tama_ANG - 360;

            GLSoundCS.Sound_ShotNomal = true;
            if (Shot_Start_Time <= 0)
            {
                Shot_Start_Time = ReStart_Shot_Time;
              
            }
        }
      

    }
}
