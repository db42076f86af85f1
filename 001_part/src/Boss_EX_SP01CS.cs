/*
 * Runs a boss that pairs side cannons with a mirrored spiral. Start sets the muzzle offsets, life,
 * timer, enemy_BombDamage and two periods, then hooks Run onto GlobalCS.GlobalUpDate_Enemy. Run
 * moves the boss when unpaused; after the intro countdown and outside dialogue, it runs the hit
 * checks, Boss_Shot and the timer-end check. Boss_Shot keeps two countdowns: one fires Enemy_Shot
 * from both sides every 150 calls, and the other fires four Enemy_Shot_2 every 3 calls from two
 * angle accumulators that keep their values between volleys.
 */
using UnityEngine;

public class Boss_EX_SP01CS : BossBase
{
    public GameObject Enemy_Shot;
    public GameObject Enemy_Shot_2;
    public GameObject DropItem1;
    public GameObject DropItem2;
    float tama_ANG;
    float tama_ANG_2;
    Quaternion tama_rotation;

    int Shot_Start_Time_2;
    int ReStart_Shot_Time_2;

    /// <summary>
    /// Offset for the side cannons: x is applied on both sides of the boss, and y is added to the
    /// boss's y.
    /// </summary>
    float Shot_Coordinate_x_2 = 0.0f;
    float Shot_Coordinate_y_2 = 0.0f;

    float _move_x;
    float _move_y;
    int _move_time;

    void Start()
    {
        StartBase();
        enemy_r = 1.0f;
        // Shot_Coordinate_y is a BossBase field. Here it puts the spiral muzzle 0.5 below the
        // boss.
        Shot_Coordinate_y = -0.5f;
        Shot_Coordinate_x_2 = 2.5f;
        Shot_Coordinate_y_2 = 0.5f;
        // Both countdowns first fire on the 170th Boss_Shot call.
        Shot_Start_Time = 170;
        Shot_Start_Time_2 = 170;
        switch (TitleCS.rankSelect)
        {
            case 0: //かんたん
                break;
            case 1: //ふつう

                break;
            case 2: //むずかしい

                break;
            case 3: //ありえない

                break;
            case 4: //棒
                break;

        }
        tama_ANG = 3;
        tama_ANG_2 = 1;
        ReStart_Shot_Time = 150;
        ReStart_Shot_Time_2 = 3;

        enemy_Life = 16000.0f;

        LocalBossTimer = 3000;

        enemy_BombDamage = 1;

        _move_x = 0;
        _move_y = 0;
        _move_time = 0;

        GlobalCS.BossLifeGauge = enemy_Life;

        GlobalCS.GlobalUpDate_Enemy += Run;

    }

    void Run()
    {
        if (GlobalCS.PauseFlag == false)
        {
            Boss_Move_Stop_Base();
        }

        if (GlobalCS.PauseFlag == false && GlobalCS.SpeakFlag == false)
        {
            if (BossActStartTimer < 0)
            {
                GlobalCS.NoHoming = false;
                OnTriggerEnter2DBase(Run, DropItem1, DropItem2, 5, 10);
                OnTriggerStay2DBase(Run, DropItem1, DropItem2, 5, 10);
                Boss_Shot();

                BossTimerEndBase(Run, DropItem1, DropItem2, 5, 10);
            }
            else
            {
                GlobalCS.NoHoming = true;
                BossActStartTimer -= 1;
            }
        }
    }

    void Boss_Shot()
    {

        Shot_Start_Time -= 1;

        // Exact zero is always reached, because both counters start at 170 and reload to positive
        // values on the call they hit zero.
        if (Shot_Start_Time == 0)
        {

            Shot_Start_Time = ReStart_Shot_Time;

            // The side shots spawn 2.5 to the left and right of the boss and 0.5 above it, using
            // the boss's own rotation rather than an aimed one.
            Instantiate(Enemy_Shot, new Vector3(this.transform.position.x - Shot_Coordinate_x_2, this.transform.position.y + Shot_Coordinate_y_2, 0), transform.rotation); //Quaternion.identity 横向きのままの表示

            Instantiate(Enemy_Shot, new Vector3(this.transform.position.x + Shot_Coordinate_x_2, this.transform.position.y + Shot_Coordinate_y_2, 0), transform.rotation); //Quaternion.identity 横向きのままの表示

            GLSoundCS.Sound_ShotNomal = true;
        }

        Shot_Start_Time_2 -= 1;
        if (Shot_Start_Time_2 == 0)
        {
            Shot_Start_Time_2 = ReStart_Shot_Time_2;

            // Each pair is mirrored about zero, with one shot at minus the angle and one at plus
            // the angle.
            tama_ANG += 18;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

            Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation); //Quaternion.identity 横向きのままの表示

            tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);

            Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation); //Quaternion.identity 横向きのままの表示

            // tama_ANG_2 grows by the already updated tama_ANG plus 2, so its step widens by 18
            // each volley. Starting from tama_ANG 3 and tama_ANG_2 1, volley one fires at ±21 and
            // ±24, volley two at ±39 and ±65 (24 + 41), and volley three at ±57 and ±124 (65 +
            // 59).
            tama_ANG_2 += tama_ANG + 2;
            tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG_2);

            Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation); //Quaternion.identity 横向きのままの表示

            tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG_2);

            Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation); //Quaternion.identity 横向きのままの表示

            GLSoundCS.Sound_ShotNomal = true;
        }
    }

}
