/*
 * Runs a boss spell in which the boss stays put and fires two streams on a shared 15-tick rhythm.
 * Start sets the counters, life and timer, mirrors the life into the gauge and hooks Run into the
 * enemy update event. Run waits out BossActStartTimer and then, on each active tick, calls the
 * base hit and timer helpers and Boss_Shot. The small shot sweeps back and forth along x between
 * -8 and 2, driven by Shot_Coordinate_x_2 and pos_x_Flag. The large shot is a seeded burst of 25
 * rotated bullets from just below the boss.
 */
using UnityEngine;
using UnityEngine.UI;

public class Boss_EX_SP04CS : BossBase
{
    //変数宣言
    public GameObject Enemy_Shot;
    public GameObject Enemy_Shot_2;
    public GameObject DropItem1;
    public GameObject DropItem2;
    private Quaternion tama_rotation;
    private int Shot_Start_Time_2;
    private int ReStart_Shot_Time_2;
    private float Shot_Coordinate_x_2;
    private float Shot_Coordinate_y_2;
    /// <summary>
    /// Sweep direction for Shot_Coordinate_x_2: 0 moves left and 1 moves right; these are the only
    /// values Boss_Shot handles.
    /// </summary>
    private int pos_x_Flag;
    /// <summary>
    /// Seed counter; each large bullet takes the next value, so seeds run 1..25 in the first burst,
    /// 26..50 in the next, and so on.
    /// </summary>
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

        //撃つ位置
        Shot_Coordinate_x_2 = 0;
        Shot_Coordinate_y_2 = 0.5f;
        pos_x_Flag = 0;
        //出した時の時間
        ramTimer = 0;

        //弾発射開始まで
        Shot_Start_Time = 170;

        //通常弾(大)発射開始まで
        Shot_Start_Time_2 = 170;

        //敵の弾の間隔
        int rankSelect = TitleCS.rankSelect;
        // Every rank gets the same values, because case 0, case 1 and default share one branch.
        switch (rankSelect)
        {
            case 0:
            case 1:
            default:

                ////弾発射の間隔
                ReStart_Shot_Time = 15;
                ////通常弾(大)発射
                ReStart_Shot_Time_2 = 15;

                break;
        }

        enemy_Life = 10000f;

        LocalBossTimer = 4200;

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
        //通常弾(小)
        Shot_Start_Time--;

        // Both counters start at 170 and reset to 15, so the sweep shot and the 25-bullet burst
        // always fire on the same tick.
        if (Shot_Start_Time == 0)
        {
            Shot_Start_Time = ReStart_Shot_Time;

            if (pos_x_Flag == 0)
            {
                Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x_2, transform.position.y + Shot_Coordinate_y_2, 0), transform.rotation);

                // The shot is fired before the bound test, so each end is used twice in a row: x
                // runs 0, -1, …, -8, -8, -7, …, 1, 2, 2, 1, … Whole-number steps land exactly on
                // the bounds.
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
                Instantiate(Enemy_Shot, new Vector3(Shot_Coordinate_x_2, transform.position.y + Shot_Coordinate_y_2, 0), transform.rotation);

                if (Shot_Coordinate_x_2 >= 2.0f)
                {
                    pos_x_Flag = 0;
                }
                else
                {
                    Shot_Coordinate_x_2 = Shot_Coordinate_x_2 + 1.0f;
                }


            }
            


            GLSoundCS.Sound_ShotNomal = true;
        }


        //通常弾(大)
        Shot_Start_Time_2--;
        if (Shot_Start_Time_2 == 0)
        {
            Shot_Start_Time_2 = ReStart_Shot_Time_2;

            for (int i = 0; i < 25; i++)
            {
                ramTimer = ramTimer + 1;
                Random.InitState(ramTimer);
                // The angle is an integer drawn from Random.Range(0, -360) plus 14 degrees per
                // index, so within one burst the fixed offsets step 0, 14, …, 336. The seed is set
                // just before the draw, so the burst is the same on every run.
                tama_rotation.eulerAngles = new Vector3(0, 0, Random.Range(0, -360) + 14 * i);
                Instantiate(Enemy_Shot_2, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);
            }
            GLSoundCS.Sound_ShotNomal = true;
        }
    }
}
