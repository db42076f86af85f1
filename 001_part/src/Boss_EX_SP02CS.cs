/*
 * Runs a boss with three attacks: a single aimed Enemy_Shot, three-way aimed Enemy_Shot_2 bursts,
 * and Enemy_Shot_3 bullets dropped at random points in a fixed world band. Start sets muzzle
 * offsets, life, timer, enemy_BombDamage and two periods, then hooks Run onto
 * GlobalCS.GlobalUpDate_Enemy. Run gates movement on pause, and gates the hit checks, Boss_Shot
 * and the timer-end check on pause, dialogue and the intro countdown. Boss_Shot picks the aimed
 * attacks by exact values of a 250-call countdown. It drops random bullets on a 6-call countdown,
 * reseeding UnityEngine.Random from ramTimer so the drops follow a fixed sequence.
 */
using UnityEngine;

public class Boss_EX_SP02CS : BossBase
{
    public GameObject Enemy_Shot;
    public GameObject Enemy_Shot_2;
    public GameObject Enemy_Shot_3;
    public GameObject DropItem1;
    public GameObject DropItem2;
    float tama_ANG;
    /// <summary>
    /// Seed base for the random drops. It rises by 3 per volley and is never reset after Start.
    /// </summary>
    int ramTimer;
    Quaternion tama_rotation;
    Quaternion tama_rotation_2;

    int Shot_Start_Time_2;
    int ReStart_Shot_Time_2;

    float Shot_Coordinate_x_2 = 0.0f;
    float Shot_Coordinate_y_2 = 0.0f;

    float _move_x;
    float _move_y;
    int _move_time;
    
    Vector3 diff;

    void Start()
    {
        StartBase();
        enemy_r = 1.0f;
        // Shot_Coordinate_y_2 puts the single aimed shot's muzzle 0.5 above the boss, while
        // Shot_Coordinate_y puts the three-way muzzle 0.5 below.
        Shot_Coordinate_y = -0.5f;
        Shot_Coordinate_x_2 = 0.5f;
        Shot_Coordinate_y_2 = 0.5f;
        ramTimer = 0;
        // The aimed cycle starts at 250, and the drop countdown first fires on the 170th call.
        Shot_Start_Time = 250;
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
        ReStart_Shot_Time = 250;
        ReStart_Shot_Time_2 = 6;

        enemy_Life = 16500.0f;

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

        // Within each 250-call cycle, the aimed attacks fire at counter values 150, 25 and 0. That
        // is 100 calls after a reload, then 125 calls later, then 25 after that. The values
        // differ, so the else-if chain fires at most one branch per call.
        if (Shot_Start_Time == 150)
        {
            // Aims from the upper muzzle itself, so this shot heads straight at the player.
            diff = new Vector3(
                    GlobalCS.Player_x, GlobalCS.Player_y, 0
                ) - new Vector3(
                    this.transform.position.x, this.transform.position.y + Shot_Coordinate_y_2, 0
                );

            Vector3 diff_normalized = diff.normalized;

            tama_rotation_2 = Quaternion.FromToRotation(Vector3.up, diff_normalized);
            tama_rotation_2.eulerAngles += new Vector3(0, 0, 180);

            Instantiate(Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y_2, 0), tama_rotation_2); //Quaternion.identity 横向きのままの表示

            GLSoundCS.Sound_ShotNomal = true;
        }
        else if (Shot_Start_Time == 25)
        {
            diff = new Vector3(
                   GlobalCS.Player_x, GlobalCS.Player_y, 0
               ) - new Vector3(
                   this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0
               );

            Vector3 diff_normalized = diff.normalized;

            tama_rotation_2 = Quaternion.FromToRotation(Vector3.up, diff_normalized);
            tama_rotation_2.eulerAngles += new Vector3(0, 0, 180);

            Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation_2); //Quaternion.identity 横向きのままの表示

            // Turning +5 and then -10 gives a three-way spread at the aim, aim+5 and aim-5
            // degrees.
            tama_rotation_2.eulerAngles += new Vector3(0, 0, 5);

            Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation_2); //Quaternion.identity 横向きのままの表示

            tama_rotation_2.eulerAngles += new Vector3(0, 0, -10);

            Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation_2); //Quaternion.identity 横向きのままの表示

            GLSoundCS.Sound_ShotNomal = true;
        }
        else if (Shot_Start_Time == 0)
        {

            // Reloading here starts the next 250-call cycle. This branch repeats the three-way
            // burst fired at 25.
            Shot_Start_Time = ReStart_Shot_Time;

            diff = new Vector3(
                   GlobalCS.Player_x, GlobalCS.Player_y, 0
               ) - new Vector3(
                   this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0
               );

            Vector3 diff_normalized = diff.normalized;

            tama_rotation_2 = Quaternion.FromToRotation(Vector3.up, diff_normalized);
            tama_rotation_2.eulerAngles += new Vector3(0, 0, 180);

            Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation_2); //Quaternion.identity 横向きのままの表示


            tama_rotation_2.eulerAngles += new Vector3(0, 0, 5);

            Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation_2); //Quaternion.identity 横向きのままの表示

            tama_rotation_2.eulerAngles += new Vector3(0, 0, -10);

            Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation_2); //Quaternion.identity 横向きのままの表示

            GLSoundCS.Sound_ShotNomal = true;
        }

        Shot_Start_Time_2 -= 1;
        // After the first drop on the 170th call, drops repeat every 6 calls.
        if (Shot_Start_Time_2 == 0)
        {
            Shot_Start_Time_2 = ReStart_Shot_Time_2;

            // With ramTimer at R on entry, the angle seed R - i equals R on every pass, because
            // ramTimer rises along with i. All three bullets of a volley therefore share one tilt
            // between -5 and 5 degrees. The position seeds are R+1, R+3 and R+5, and ramTimer
            // leaves at R+3.
            for (var i = 0; i < 3; i++)
            {
                Random.InitState(ramTimer - i); //ランダム関係、起動時間で関数初期化
                tama_ANG = Random.Range(-5f, 5f);

                tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);

                ramTimer +=1;

                Random.InitState(ramTimer + i); //ランダム関係、起動時間で関数初期化

                // x is drawn before y because C# evaluates arguments left to right. Both are world
                // coordinates, independent of the boss's position.
                Instantiate(Enemy_Shot_3, new Vector3(
                    Random.Range(-8.7f, 2.9f), Random.Range(7.0f, 7.2f), 0
                ), tama_rotation); //Quaternion.identity 横向きのままの表示
            }

            GLSoundCS.Sound_ShotNomal = true;
        }
    }

}
