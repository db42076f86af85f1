/*
 * Runs a boss spell in which the boss stays still and one countdown alternates two shots at fixed
 * spawn points near y = 9.4. A third stream starts from the boss once enemy_Life drops to 7500 or
 * less. Start sets the counters, life and timer, mirrors the life into the gauge and subscribes
 * Run to the enemy update event. Run waits out BossActStartTimer and then, on each active tick,
 * calls the base hit and timer helpers and Boss_Shot.
 */
using UnityEngine;
using UnityEngine.UI;

public class Boss_EX_SP08CS : BossBase
{
    //変数宣言
    public GameObject Enemy_Shot;
    public GameObject Enemy_Shot_2;
    public GameObject Enemy_Shot_3;
    public GameObject DropItem1;
    public GameObject DropItem2;
    private int Shot_Start_Time_2;
    private int ReStart_Shot_Time_2;
    private Quaternion tama_rotation;

    void Start()
    {
        //リスタート処理　共通
        StartBase();

        //リスタート処理　ボス個別
        enemy_r = 1.0f;
        
        //弾発射開始まで
        Shot_Start_Time = 170;
        // This counter only moves while enemy_Life is at or below 7500, so the third stream's
        // first shot comes 100 counting ticks after that point.
        Shot_Start_Time_2 = 100;

        //敵の弾の間隔
        int rankSelect = TitleCS.rankSelect;
        // Case 0, case 1 and default share one branch, so every rank gets the same intervals.
        switch (rankSelect)
        {
            case 0:
            case 1:
            default:

                ////弾発射の間隔
                ReStart_Shot_Time = 400;
                ReStart_Shot_Time_2 = 200; 



                break;
        }

        enemy_Life = 17500f;

        LocalBossTimer = 6000;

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
        //通常弾
        Shot_Start_Time--;

        //左側にレーザー
        if (Shot_Start_Time == 200)
        {
            // Trace: starting at 170, the counter never reaches 200 on its first run. So
            // Enemy_Shot_2 fires on the 170th active tick, Enemy_Shot on the 370th and
            // Enemy_Shot_2 again on the 570th, alternating every 200 ticks.
            Instantiate(Enemy_Shot, new Vector3(-7f, 9.4f, 0), transform.rotation);
            GLSoundCS.Sound_ShotNomal = true;
        }
        else if(Shot_Start_Time <= 0)
        {

            Shot_Start_Time = ReStart_Shot_Time;

            //通常弾(大)右側
            Instantiate(Enemy_Shot_2, new Vector3(0f, 9.4f, 0), transform.rotation);
            GLSoundCS.Sound_ShotNomal = true;
        }

        // Above 7500 life, the third countdown is frozen rather than reset, so it resumes where it
        // stopped; once running, it fires Enemy_Shot_3 at the boss every 200 ticks.
        if(enemy_Life <= 7500)
        {
            Shot_Start_Time_2--;
            if(Shot_Start_Time_2 <= 0)
            {
                Shot_Start_Time_2 = ReStart_Shot_Time_2;

                //通常弾(大)
                Instantiate(Enemy_Shot_3, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
                GLSoundCS.Sound_ShotNomal = true;
            }
        }
    }
}
