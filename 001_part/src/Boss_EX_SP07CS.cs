/*
 * Runs a boss spell in which the boss stays still and fires three independent streams, each with
 * its own countdown. Start sets the counters, four sweeping x positions with their direction
 * flags, the life and the timer, mirrors the life into the gauge and subscribes Run to the enemy
 * update event. Run waits out BossActStartTimer and then, on each active tick, calls the base hit
 * and timer helpers and Boss_Shot. Boss_Shot fires a shot aimed from the boss along the player's
 * direction every 150 ticks. It also fires a pair of sweeping Enemy_Shot_2 shots every 25 ticks
 * and a pair of sweeping Enemy_Shot_3 shots every 100 ticks. In each pair, the two emitters move
 * as mirror images of each other.
 */
using UnityEngine;
using UnityEngine.UI;

public class Boss_EX_SP07CS : BossBase
{
    //変数宣言
    public GameObject Enemy_Shot;
    public GameObject Enemy_Shot_2;
    public GameObject Enemy_Shot_3;
    public GameObject DropItem1;
    public GameObject DropItem2;
    private float tama_ANG;
    private Quaternion tama_rotation;
    private int Shot_Start_Time_2;
    private int ReStart_Shot_Time_2;
    private int Shot_Start_Time_3;
    private int ReStart_Shot_Time_3;
    private float Shot_Coordinate_x_2;
    /// <summary>
    /// Shot_Coordinate_x_2 and _3 feed the Enemy_Shot_2 stream, and _4 and _5 feed the Enemy_Shot_3
    /// stream. Each has its own pos_x_Flag, where 0 moves left and 1 moves right.
    /// </summary>
    private float Shot_Coordinate_x_3;
    private float Shot_Coordinate_x_4;
    private float Shot_Coordinate_x_5;
    private int pos_x_Flag;
    private int pos_x_Flag_2;
    private int pos_x_Flag_3;
    private int pos_x_Flag_4;
    private int ramTimer;
    //▼▼▼ 強化時のみ使用 ▼▼▼
    private float _move_x;
    private float _move_y;
    private int _move_time;
    //▲▲▲ ここまで ▲▲▲

    void Start()
    {
        //リスタート処理　共通
        StartBase();

        //リスタート処理　ボス個別
        enemy_r = 1.0f;
        Shot_Coordinate_y = -0.5f;

        // All four positions start at -3, which is 5 units from both sweep ends, -8 and 2. With
        // opposite starting flags in each pair, the partners stay mirrored about -3, so x_2 + x_3
        // and x_4 + x_5 always equal -6.
        Shot_Coordinate_x_2 = -3.0f;
        Shot_Coordinate_x_3 = -3.0f;
        Shot_Coordinate_x_4 = -3.0f;
        Shot_Coordinate_x_5 = -3.0f;
        pos_x_Flag = 0;
        pos_x_Flag_2 = 1;
        pos_x_Flag_3 = 0;
        pos_x_Flag_4 = 1;
        //出した時の時間
        ramTimer = 0;

        //弾発射開始まで
        Shot_Start_Time = 170;

        //通常弾(大)発射開始まで
        Shot_Start_Time_2 = 170;
        // All three countdowns start at 170, so every stream first fires on the 170th active tick.
        // After that, they drift apart on intervals of 150, 25 and 100.
        Shot_Start_Time_3 = 170;

        //敵の弾の間隔
        int rankSelect = TitleCS.rankSelect;
        switch (rankSelect)
        {
            case 0:
            case 1:
            default:

                ////弾発射の間隔
                ReStart_Shot_Time = 150;
                ////通常弾(大)発射
                ReStart_Shot_Time_2 = 25;
                ReStart_Shot_Time_3 = 100;

                break;
        }

        enemy_Life = 15000f;

        LocalBossTimer = 3000;

        enemy_BombDamage = 1;

        _move_x = 0.0f;
        _move_y = 0.0f;
        _move_time = 0;



        GlobalCS.BossLifeGauge = enemy_Life;

        //ゲームルーチン追加
        GlobalCS.GlobalUpDate_Enemy += Run;
    }

    void Run()
    {
        //停止
        if (GlobalCS.PauseFlag == false)
        {
            Boss_Move_Stop_Base();
        }


        //ポーズとスペカ中はタイマーストップ
        if (GlobalCS.PauseFlag == false && GlobalCS.SpeakFlag == false)
        {
            // From a starting value N, the countdown spends N+1 unpaused, non-speaking ticks in
            // the else branch before shooting begins.
            if (BossActStartTimer < 0)
            {
                //ホーミング処理
                GlobalCS.NoHoming = false;

                //アイテムドロップと本体消滅
                OnTriggerEnter2DBase(Run, DropItem1, DropItem2, 5, 10);
                OnTriggerStay2DBase(Run, DropItem1, DropItem2, 5, 10);

                Boss_Shot();
                BossTimerEndBase(Run, DropItem1, DropItem2, 5, 10);
            }
            else
            {
                //ホーミング処理
                GlobalCS.NoHoming = true;

                BossActStartTimer--;
            }
        }
    }

    //ボスが撃つ
    void Boss_Shot()
    {
        //扇状弾
        Shot_Start_Time--;

        if (Shot_Start_Time == 0)
        {
            Shot_Start_Time = ReStart_Shot_Time;

            // The z components are zeroed before the subtraction, so only the in-plane direction
            // from the boss to the player counts.
            Vector3 diff = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y, 0) - new Vector3(transform.position.x, transform.position.y, 0)).normalized;
            tama_rotation = Quaternion.FromToRotation(Vector3.up, diff);
            // FromToRotation turns Vector3.up onto the boss-to-player direction. The extra 180°
            // about z flips the result, so the spawned shot's up axis points from the player back
            // toward the boss.
            tama_rotation.eulerAngles += new Vector3(0, 0, 180);

            Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y, 0), tama_rotation);
            GLSoundCS.Sound_ShotNomal = true;
        }


        //通常弾(大)
        Shot_Start_Time_2--;
        if (Shot_Start_Time_2 == 0)
        {
            Shot_Start_Time_2 = ReStart_Shot_Time_2;

            //通常弾(大)
            if (pos_x_Flag == 0)
            {
                // The shot spawns at the boss's y with no offset. It fires before the bound test,
                // so x_2 runs -3, -4, …, -8, -8, -7, … and uses each end twice.
                Instantiate(Enemy_Shot_2, new Vector3(Shot_Coordinate_x_2, transform.position.y, 0), transform.rotation);

                if (Shot_Coordinate_x_2 <= -8.0f)
                {
                    pos_x_Flag = 1;
                }
                else
                {
                    Shot_Coordinate_x_2 = Shot_Coordinate_x_2 - 1.0f;
                }


            }
            else if (pos_x_Flag == 1)
            {
                Instantiate(Enemy_Shot_2, new Vector3(Shot_Coordinate_x_2, transform.position.y, 0), transform.rotation);

                if (Shot_Coordinate_x_2 >= 2.0f)
                {
                    pos_x_Flag = 0;
                }
                else
                {
                    Shot_Coordinate_x_2 = Shot_Coordinate_x_2 + 1.0f;
                }


            }



            if (pos_x_Flag_2 == 0)
            {
                // The partner starts moving right: -3, -2, …, 2, 2, 1, … It reaches its end on the
                // same volley as x_2, which keeps the pair mirrored.
                Instantiate(Enemy_Shot_2, new Vector3(Shot_Coordinate_x_3, transform.position.y, 0), transform.rotation);

                if (Shot_Coordinate_x_3 <= -8.0f)
                {
                    pos_x_Flag_2 = 1;
                }
                else
                {
                    Shot_Coordinate_x_3 = Shot_Coordinate_x_3 - 1.0f;
                }


            }
            else if (pos_x_Flag_2 == 1)
            {
                Instantiate(Enemy_Shot_2, new Vector3(Shot_Coordinate_x_3, transform.position.y, 0), transform.rotation);

                if (Shot_Coordinate_x_3 >= 2.0f)
                {
                    pos_x_Flag_2 = 0;
                }
                else
                {
                    Shot_Coordinate_x_3 = Shot_Coordinate_x_3 + 1.0f;
                }


            }


            GLSoundCS.Sound_ShotNomal = true;
        }

        //尻尾弾
        Shot_Start_Time_3--;

        if (Shot_Start_Time_3 == 0)
        {
            Shot_Start_Time_3 = ReStart_Shot_Time_3;

            // The same sweep as the Enemy_Shot_2 pair, with Enemy_Shot_3 on a 100-tick interval;
            // x_4 goes left first and x_5 goes right first.
            if (pos_x_Flag_3 == 0)
            {
                Instantiate(Enemy_Shot_3, new Vector3(Shot_Coordinate_x_4, transform.position.y, 0), transform.rotation);

                if (Shot_Coordinate_x_4 <= -8.0f)
                {
                    pos_x_Flag_3 = 1;
                }
                else
                {
                    Shot_Coordinate_x_4 = Shot_Coordinate_x_4 - 1.0f;
                }


            }
            else if (pos_x_Flag_3 == 1)
            {
                Instantiate(Enemy_Shot_3, new Vector3(Shot_Coordinate_x_4, transform.position.y, 0), transform.rotation);

                if (Shot_Coordinate_x_4 >= 2.0f)
                {
                    pos_x_Flag_3 = 0;
                }
                else
                {
                    Shot_Coordinate_x_4 = Shot_Coordinate_x_4 + 1.0f;
                }


            }



            if (pos_x_Flag_4 == 0)
            {
                Instantiate(Enemy_Shot_3, new Vector3(Shot_Coordinate_x_5, transform.position.y, 0), transform.rotation);

                if (Shot_Coordinate_x_5 <= -8.0f)
                {
                    pos_x_Flag_4 = 1;
                }
                else
                {
                    Shot_Coordinate_x_5 = Shot_Coordinate_x_5 - 1.0f;
                }


            }
            else if (pos_x_Flag_4 == 1)
            {
                Instantiate(Enemy_Shot_3, new Vector3(Shot_Coordinate_x_5, transform.position.y, 0), transform.rotation);

                if (Shot_Coordinate_x_5 >= 2.0f)
                {
                    pos_x_Flag_4 = 0;
                }
                else
                {
                    Shot_Coordinate_x_5 = Shot_Coordinate_x_5 + 1.0f;
                }


            }


            GLSoundCS.Sound_ShotNomal = true;
        }
    }
}
