/*
 * Runs a boss that moves through Boss_Move_Stop_Base and combines a slow aimed shot with a fast
 * rotating ring. Start sets life, timer and two countdowns, then hooks Run onto
 * GlobalCS.GlobalUpDate_Enemy. Run gates movement on pause only, and gates the hit checks,
 * Boss_Shot and the timer-end check on pause, dialogue and the intro countdown. Boss_Shot fires
 * one Enemy_Shot at the player every 250 calls and a 13-bullet Enemy_Shot_2 ring every 10 calls.
 */
using UnityEngine;

public class Boss_EX_07CS : BossBase
{
    public GameObject Enemy_Shot;
    public GameObject Enemy_Shot_2;
    public GameObject DropItem1;
    public GameObject DropItem2;
    float tama_ANG;
    Quaternion tama_rotation;
    Quaternion tama_rotation_2;
    int Shot_Start_Time_2;
    int ReStart_Shot_Time_2;
    
    float _move_x;
    float _move_y;
    int _move_time;
    Vector3 diff;

    void Start()
    {
        StartBase();
        enemy_r = 1.0f;
        // The aimed shot first fires on the 250th Boss_Shot call, and the ring on the 170th.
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
        ReStart_Shot_Time_2 = 10;

        enemy_Life = 16500.0f;

        LocalBossTimer = 3000;

        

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

        // Exact equality is enough: the counter starts positive and is reloaded on the same call
        // it reaches 0, so it never goes below zero.
        if (Shot_Start_Time == 0)
        {

            Shot_Start_Time = ReStart_Shot_Time;

            // Aims from the boss's centre rather than the Shot_Coordinate_y muzzle, and the bullet
            // also spawns at the centre. The result is kept in the diff field.
            diff = new Vector3(
                GlobalCS.Player_x, GlobalCS.Player_y, 0
            ) - new Vector3(
                this.transform.position.x, this.transform.position.y, 0
            );

            Vector3 diff_normalized = diff.normalized;

            tama_rotation_2 = Quaternion.FromToRotation(Vector3.up, diff_normalized);
            // The 180-degree flip points the prefab's local down axis at the player.
            tama_rotation_2.eulerAngles += new Vector3(0, 0, 180);

            Instantiate(Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y, 0), tama_rotation_2); //Quaternion.identity 横向きのままの表示

            GLSoundCS.Sound_ShotNomal = true;
        }

        Shot_Start_Time_2 -= 1;
        if (Shot_Start_Time_2 <= 0)
        {
            Shot_Start_Time_2 = ReStart_Shot_Time_2;
            // Ring angles start at 3 and grow 406 per volley (16 plus 13×30), a 46-degree
            // counterclockwise turn. The first volley aims at 49 through 409 degrees.
            tama_ANG += 16;

            for (int i = 0; i <= 12; i++)
            {
                tama_ANG += 30;
                tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);

                Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation); //Quaternion.identity 横向きのままの表示
            }

            GLSoundCS.Sound_ShotNomal = true;
        }
    }

}
