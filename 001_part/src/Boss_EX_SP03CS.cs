/*
 * Runs one boss spell pattern driven by a per-tick callback. Start sets the spell's counters, life
 * and timer, copies the life to the shared gauge and subscribes Run to
 * GlobalCS.GlobalUpDate_Enemy. Run holds the boss in place and waits out BossActStartTimer, with
 * pause and SpeakFlag freezing the wait. After that, each active tick calls the base hit and timer
 * helpers and Boss_Shot. Boss_Shot fires a slow single shot below the boss and a frequent volley
 * of three shots at seeded random points with y between 7.0 and 7.2.
 */
using UnityEngine;
using UnityEngine.UI;

public class Boss_EX_SP03CS : BossBase
{
    //変数宣言
    public GameObject Enemy_Shot;
    public GameObject Enemy_Shot_2;
    public GameObject DropItem1;
    public GameObject DropItem2;
    private float tama_ANG;
    private Quaternion tama_rotation;
    /// <summary>
    /// Seed counter for Random.InitState; it starts at 0, so the scatter pattern is the same on
    /// every run of the spell.
    /// </summary>
    private int ramTimer;
    private int Shot_Start_Time_2;
    private int ReStart_Shot_Time_2;
    //▼▼▼ 強化時のみ使用 ▼▼▼
    private float _move_x;
    private float _move_y;
    private int _move_time;
    //▲▲▲ ここまで ▲▲▲
    private Vector3 diff;

    void Start()
    {
        //リスタート処理　共通
        StartBase();

        //リスタート処理　ボス個別
        enemy_r = 1.0f;
        Shot_Coordinate_y = -0.5f;

        //出した時の時間
        ramTimer = 0;
        
        //弾発射開始まで
        Shot_Start_Time = 170;
        //通常弾(大)発射開始まで
        Shot_Start_Time_2 = 170;

        //敵の弾の間隔
        int rankSelect = TitleCS.rankSelect;
        // Case 0, case 1 and default share one branch, so every rank gets the same intervals.
        switch (rankSelect)
        {
            case 0:
            case 1:
            default:

                tama_ANG = 3.0f;
                ////弾発射の間隔
                ReStart_Shot_Time = 450;
                ////通常弾(大)発射
                ReStart_Shot_Time_2 = 9;

                break;
        }
        
        enemy_Life = 16000f;

        LocalBossTimer = 3600;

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
            // BossActStartTimer counts down only on unpaused, non-speaking ticks; from a value N,
            // N+1 ticks are spent in the else branch before the first active tick.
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

        // The counter is tested for exactly zero after the decrement, so ReStart_Shot_Time must be
        // at least 1; with 170 and 450, the first shot comes on the 170th active tick and then
        // every 450th.
        if (Shot_Start_Time == 0)
        {
            Shot_Start_Time = ReStart_Shot_Time;
            Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), transform.rotation);
            GLSoundCS.Sound_ShotNomal = true;
        }


        //通常弾(大)
        Shot_Start_Time_2--;
        if (Shot_Start_Time_2 == 0)
        {
            Shot_Start_Time_2 = ReStart_Shot_Time_2;

            for (int i = 0; i < 3; i++) {
                // The angle seed is ramTimer - i, taken before the increment, and it is equal for
                // each i (0,0,0 in the first volley, 3,3,3 in the next), so a volley's three shots
                // share one angle in [-5, 5]. The position seeds are ramTimer + i after the
                // increment (1,3,5, then 4,6,8), so each shot gets its own x in [-8.7, 2.9].
                // InitState reseeds the shared UnityEngine.Random state.
                Random.InitState(ramTimer - i);
                tama_ANG = Random.Range(-5f, 5f);
                tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                ramTimer = ramTimer + 1;
                Random.InitState(ramTimer + i);
                Instantiate(Enemy_Shot_2, new Vector3(Random.Range(-8.7f, 2.9f), Random.Range(7.0f, 7.2f), 0), tama_rotation);
            }
            GLSoundCS.Sound_ShotNomal = true;
        }
    }
}
