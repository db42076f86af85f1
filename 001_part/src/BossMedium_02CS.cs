/*
 * Drives a mid-boss that runs on the shared GlobalCS.GlobalUpDate_Enemy event instead of a Unity
 * update method. Start sets its life, the boss gauge, the shot interval by rank and the timer,
 * then subscribes Run. Each unpaused tick, Run moves it and publishes its position to
 * GlobalCS.Boss_x and Boss_y. It then runs the collision helpers, fires through Boss_Shot and
 * checks the boss timer. The boss descends until y drops below 5 and holds there; after tick 2100
 * it climbs, and above y = 11 it zeroes the boss gauge.
 */
using UnityEngine;

public class BossMedium_02CS : BossMediumBaseCS
{
    public GameObject Enemy_Shot;
    public GameObject DropItem1;
    public GameObject DropItem2;

    //弾の角度
    float tama_ANG;
    Quaternion tama_rotation;

    //時間
    int _move_time;
    float _move_x;
    float _move_y;


    // Start is called before the first frame update
    void Start()
    {
        //開始時処理
        StartBase();
        enemy_r = 0.2f;

        // Sets the ticks between three-shot bursts by rank; any rank outside 1 to 4 falls back to
        // the rank 1 value.
        switch (TitleCS.rankSelect)
        {
            case 1:
                ReStart_Shot_Time = 25;
                break;
            case 2:
                ReStart_Shot_Time = 35;
                break;
            case 3:
                ReStart_Shot_Time = 40;
                break;
            case 4:
                ReStart_Shot_Time = 45;
                break;
            default:
                ReStart_Shot_Time = 25;
                break;
        }

        Shot_Coordinate_y = -1.7f;
        enemy_r = 0.825f;
        tama_ANG = 0;
        enemy_Life = 5000;
        LocalBossTimer = 2400;
        _move_time = 0;
        _move_x = 0;
        _move_y = 0;
        GlobalCS.BossLifeGauge = enemy_Life;
        
        // Run only executes while subscribed here, and the same delegate is handed to the base
        // helpers below.
        GlobalCS.GlobalUpDate_Enemy += Run;
    }

    void Run()
    {


        //ポーズでなければ
        if (!GlobalCS.PauseFlag)
        {

            //移動
            if (_move_time <= 2100)
            {
                if (transform.position.y >= 5)
                {
                    _move_y = -0.05f;
                }
                else
                {
                    _move_y = 0;
                }
            }
            else
            {
                // After tick 2100 it rises 0.05 per tick with no stop, and every tick spent above
                // y = 11 sets the gauge to 0 again.
                if (transform.position.y > 11)
                {
                    GlobalCS.BossLifeGauge = 0;
                }
                _move_y = 0.05f;
            }
            _move_time++;

            transform.Translate(_move_x, _move_y, 0);
            //表示の丸め込み
            GlobalCS.Rounding_Pos(this.gameObject);
            // These are read after GlobalCS.Rounding_Pos, so the published coordinates include any
            // change it makes to the position.
            GlobalCS.Boss_x = this.transform.position.x;
            GlobalCS.Boss_y = this.transform.position.y;

            //弾の発射

            //当たり判定
            OnTriggerEnter2DBase(Run, DropItem1, DropItem2, 1, 15);
            //当たり判定
            OnTriggerStay2DBase(Run, DropItem1, DropItem2, 1, 15);

            Boss_Shot();

            BossTimerEndBase(Run, DropItem1, DropItem2, 1, 10); 
        }

    }

    //ボスショット
    void Boss_Shot()
    {
        // The counter drops by one per tick, and the values 2, 1 and 0 each spawn a shot, giving
        // three shots on consecutive ticks. Resetting at 0 spaces the bursts ReStart_Shot_Time
        // ticks apart, for example 25 at rank 1.
        Shot_Start_Time--;
        if (Shot_Start_Time <= 3)
        {
            if (Shot_Start_Time == 2)
            {
                Instantiate(Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y, 0), this.transform.rotation);

                //SE
                GLSoundCS.Sound_ShotNomal = true;
            }
            if (Shot_Start_Time == 1)
            {
                Instantiate(Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y, 0), this.transform.rotation);

                //SE
                GLSoundCS.Sound_ShotNomal = true;
            }
            if (Shot_Start_Time == 0)
            {
                Shot_Start_Time = ReStart_Shot_Time;
                Instantiate(Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y, 0), this.transform.rotation);

                //SE
                GLSoundCS.Sound_ShotNomal = true;
            }
        }
    }
}
