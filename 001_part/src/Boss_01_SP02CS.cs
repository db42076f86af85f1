/*
 * Drives a boss that sinks to y = 5 and hovers there, then fires two shot streams after an entry
 * delay. Start sets the rank-based spacing and intervals, life and timers, copies life into the
 * shared gauge, and subscribes Run to GlobalCS.GlobalUpDate_Enemy, so that event drives Run. Run
 * moves the boss and publishes its position on every unpaused call. The attack half also waits
 * while GlobalCS.SpeakFlag is set. Boss_Shot keeps two countdowns: one for a player-aimed pair and
 * one for a scatter of six shots at random places.
 */
using UnityEngine;

public class Boss_01_SP02CS : BossBase
{

    public GameObject Enemy_Shot;
    public GameObject Enemy_Shot_2;
    public GameObject DropItem1;
    public GameObject DropItem2;

    Quaternion tama_rotation;

    /// <summary>
    /// _move_x is never changed here, so Translate only moves the boss vertically.
    /// </summary>
    private float _move_x, _move_y;//移動量
    private int _move_time;

    private bool Shot_flag;
    private float Shot_X;
    private float Shot_Start_Time2;
    private float ReStart_Shot_Time2;
    // Use this for initialization
    void Start()
    {
        StartBase();

        enemy_r = 1.0f;

        _move_x = 0.0f;
        _move_y = 0.0f;
        _move_time = 0;
        // The second countdown starts at 170, so the first aimed pair comes 170 Boss_Shot calls
        // after attacks begin. Later gaps use ReStart_Shot_Time2.
        Shot_Start_Time2 = 170;


        // Rank values 1 to 4 raise the horizontal offset of the aimed pair and lengthen both
        // intervals. Any other value gets the rank 1 settings.
        switch (TitleCS.rankSelect)
        {
            case 4:
                Shot_X = 4.0f;
                ReStart_Shot_Time = 40;
                ReStart_Shot_Time2 = 230;
                break;
            case 3:
                Shot_X = 3.0f;
                ReStart_Shot_Time = 30;
                ReStart_Shot_Time2 = 200;
                break;
            case 2:
                Shot_X = 2.5f;
                ReStart_Shot_Time = 20;
                ReStart_Shot_Time2 = 175;
                break;
            case 1:
            default:
                Shot_X = 2.0f;
                ReStart_Shot_Time = 10;
                ReStart_Shot_Time2 = 150;
                break;
        }
        enemy_Life = 6000f;
        LocalBossTimer = 2400;
        // The start branch counts down from 250, and attacks need a value below zero, so 251
        // active calls pass before Boss_Shot first runs.
        BossActStartTimer = 250;
        GlobalCS.BossLifeGauge = enemy_Life;
        GlobalCS.GlobalUpDate_Enemy += Run;
    }

    void Run()
    {

        if (!GlobalCS.PauseFlag)
        {

            // Above y = 5 each call moves the boss down 0.07 or 0.03. Below it, three calls of
            // +0.02 and one of -0.02 give +0.04 per four calls, so the boss settles around y = 5.
            if (transform.position.y >= 5.0f)
            {
                _move_y = -0.05f;

            }
            else
            {
                _move_y = 0.0f;
            }

            _move_time++;
            if (_move_time % 4 == 0)
            {
                _move_y = _move_y - 0.02f;
            }
            else
            {
                _move_y = _move_y + 0.02f;
            }

            transform.Translate(_move_x, _move_y, 0);


            // Boss_x and Boss_y are copied after Rounding_Pos, so other code reads whatever
            // position that call leaves.
            GlobalCS.Rounding_Pos(gameObject);

            GlobalCS.Boss_x = transform.position.x;
            GlobalCS.Boss_y = transform.position.y;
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

                    OnTriggerEnter_Last2DBase(Run, DropItem1, DropItem2, 5, 10);
                    OnTriggerStay_Last2DBase(Run, DropItem1, DropItem2, 5, 10);
                    Boss_LastEffct(Run, DropItem1, DropItem2, 5, 10);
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

        Shot_Start_Time2--;
        // An exact comparison works here because the countdown steps by whole units from 170 and
        // is reset on the same call it reaches zero.
        if (Shot_Start_Time2 == 0)
        {
            Vector3 diff = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0) - transform.position).normalized;

            tama_rotation = Quaternion.FromToRotation(Vector3.up, diff); // 差分方向に回転を作る。

            tama_rotation.eulerAngles += new Vector3(0, 0, 180.0f); // 逆方向に飛ばすため180°回転。

            // Both shots share one rotation, so they fly parallel, offset by ±Shot_X (for example
            // ±4 at rank 4), instead of converging on the player.
            Instantiate(Enemy_Shot,
               new Vector3(transform.position.x + Shot_X,
               transform.position.y, 0), tama_rotation);//弾をポインターの方向にうつ

            Instantiate(Enemy_Shot,
               new Vector3(transform.position.x - Shot_X,
               transform.position.y, 0), tama_rotation);//弾をポインターの方向にうつ

            GLSoundCS.Sound_ShotNomal = true;

            Shot_Start_Time2 = ReStart_Shot_Time2;
        }

        //ランダム弾
      

            if (Shot_Start_Time <= 0)
            {
                for (int i = 0; i <= 5; i++)
                {
                    // Reseeding with StoryTime + i makes the six positions depend only on
                    // StoryTime, so the same story time gives the same scatter. Spawn points lie
                    // in x -9 to 2.8 and y 3.5 to 8.3, whatever the boss position.
                    Random.InitState(GlobalCS.StoryTime + i);

                    Instantiate(Enemy_Shot_2,
                    new Vector3(Random.Range(-9f, 2.8f),
                   Random.Range(3.5f, 8.3f),
                    0), transform.rotation);
                }

              

                Shot_Start_Time = ReStart_Shot_Time;

                GLSoundCS.Sound_ShotNomal = true;
            }


        
    }
}
