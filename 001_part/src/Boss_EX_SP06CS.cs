/*
 * Runs a boss spell in which the boss moves and fires a player-placed shot plus two mirrored
 * spinning rings. Start sets the counters, life and timer, mirrors the life into the gauge and
 * subscribes Run to the enemy update event. Run moves the boss while the game is unpaused, waits
 * out BossActStartTimer, and then calls the base hit and timer helpers and Boss_Shot on each
 * active tick. Boss_Shot spawns Enemy_Shot on the player's stored position every 150 ticks. Every
 * 14 ticks, it also fires two 12-bullet rings, one on each side of the boss, that turn in opposite
 * directions.
 */
using UnityEngine;
using UnityEngine.UI;

public class Boss_EX_SP06CS : BossBase
{
    //変数宣言
    public GameObject Enemy_Shot;
    public GameObject Enemy_Shot_2;
    public GameObject DropItem1;
    public GameObject DropItem2;
    /// <summary>
    /// Shared ring angle in degrees; it grows by 12 × 30 + 3 = 363 per volley, starting from the
    /// field default of 0.
    /// </summary>
    private float tama_ANG;
    private Quaternion tama_rotation;
    private int Shot_Start_Time_2;
    private int ReStart_Shot_Time_2;
    private float Shot_Coordinate_x_2;
    private float Shot_Coordinate_y_2;
    private int pos_x_Flag;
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
        // Case 0, case 1 and default share one branch, so rank does not change the intervals.
        switch (rankSelect)
        {
            case 0:
            case 1:
            default:

                ////弾発射の間隔
                ReStart_Shot_Time = 150;
                ////通常弾(大)発射
                ReStart_Shot_Time_2 = 14;

                break;
        }

        enemy_Life = 13500f;

        LocalBossTimer = 6000;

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
            // Boss_MoveBase_EX runs on every unpaused tick, even while SpeakFlag stops the timers
            // below.
            Boss_MoveBase_EX();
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

        if (Shot_Start_Time == 0)
        {
            Shot_Start_Time = ReStart_Shot_Time;

            // The shot is placed at the player's stored position rather than at the boss.
            Instantiate(Enemy_Shot, new Vector3(GlobalCS.Player_x, GlobalCS.Player_y, 0), transform.rotation);

            GLSoundCS.Sound_ShotNomal = true;

        }


        //通常弾(大)
        Shot_Start_Time_2--;
        if (Shot_Start_Time_2 == 0)
        {
            Shot_Start_Time_2 = ReStart_Shot_Time_2;


            // 12 steps of 30° make a full ring for each emitter. The right emitter (x + 2.5) uses
            // +tama_ANG and the left one (x - 2.5) uses -tama_ANG, so the two rings are mirror
            // images and spin in opposite directions.
            for (int i = 0; i < 12; i++)
            {
                tama_ANG = tama_ANG + 30.0f;
                tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                Instantiate(Enemy_Shot_2, new Vector3(transform.position.x + 2.5f, transform.position.y, 0), tama_rotation);
                tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                Instantiate(Enemy_Shot_2, new Vector3(transform.position.x - 2.5f, transform.position.y, 0), tama_rotation);
            }
            // This 3° step turns the next volley. The first volley's right ring covers 30°..360°,
            // the second covers 393°..723°, i.e. 33°..3°, and the left ring takes the negatives.
            tama_ANG = tama_ANG + 3.0f;
            GLSoundCS.Sound_ShotNomal = true;
        }
    }
}
