/*
 * Moving boss with two independent attack cycles. The first drops L-shaped walls of diagonal
 * bullets along the top edge and one side, spaced by a rank-dependent interval. The second aims a
 * burst of eleven distinct prefabs at the player, one every 10 calls. Start sets both countdowns
 * and the wall spacing; Run moves the boss whenever the game is unpaused and runs hits, shooting
 * and the timer-end check only outside dialogue and after the entrance.
 */
using UnityEngine;

public class Boss_03_SP01CS : BossBase
{

    /// <summary>
    /// One prefab serves every bullet of both walls.
    /// </summary>
    public GameObject Enemy_Shot;
    /// <summary>
    /// Enemy_Shot_01 to Enemy_Shot_11 each fire once per aimed burst, in that order.
    /// </summary>
    public GameObject Enemy_Shot_01;
    public GameObject Enemy_Shot_02;
    public GameObject Enemy_Shot_03;
    public GameObject Enemy_Shot_04;
    public GameObject Enemy_Shot_05;
    public GameObject Enemy_Shot_06;
    public GameObject Enemy_Shot_07;
    public GameObject Enemy_Shot_08;
    public GameObject Enemy_Shot_09;
    public GameObject Enemy_Shot_10;
    public GameObject Enemy_Shot_11;

    public GameObject DropItem1;
    public GameObject DropItem2;

    /// <summary>
    /// Integer countdown, so the exact case values in the aimed burst are all reached.
    /// </summary>
    int Shot_Start_Time_2;
    int ReStart_Shot_Time_2;

    int tama_ANG_2;

    /// <summary>
    /// Wall spacing: a wall fires only on calls where Shot_Start_Time is an exact multiple of this
    /// value.
    /// </summary>
    private float Rank_Shot;

    float tama_ANG;
    Quaternion tama_rotation;
    /// <summary>
    /// Rotation toward the player, refreshed on every active call.
    /// </summary>
    Quaternion tama_rotation_2;

    void Start()
    {
        StartBase();

        //敵弾発射関連
        Shot_Start_Time = 400;
        // After the first cycle from 400, each wall cycle restarts at 300. That leaves 80 calls of
        // quiet before the next wall window opens at 220.
        ReStart_Shot_Time = 300;

        // Worked example at rank 4 (24): walls in the 220–150 window fall on 216, 192 and 168. The
        // default of 12 gives six walls: 216, 204, 192, 180, 168 and 156.
        switch (TitleCS.rankSelect)
        {
            case 4:
                Rank_Shot = 24f;
                break;
            case 3:
                Rank_Shot = 20f;
                break;
            case 2:
                Rank_Shot = 15f;
                break;
            default:
                Rank_Shot = 12;
                break;
        }

        // The first aimed burst starts 190 calls in, at 110. After each reset to 180, there are 70
        // quiet calls before the next burst.
        Shot_Start_Time_2 = 300;
        ReStart_Shot_Time_2 = 180;

        tama_ANG = 0;

        enemy_Life = 5500;

        LocalBossTimer = 3600;

        GlobalCS.BossLifeGauge = enemy_Life;

        GlobalCS.GlobalUpDate_Enemy += Run;
    }

    void Run()
    {
        if (!GlobalCS.PauseFlag)
        {
            // This boss keeps moving during dialogue and its entrance, since only pause stops the
            // move call.
            Boss_MoveBase();
        }

        if (!GlobalCS.PauseFlag && !GlobalCS.SpeakFlag)
        {
            //まず登場シーンを見せる
            if (BossActStartTimer < 0)
            {
                GlobalCS.NoHoming = false; //ムックはボスを捕らえます

                //デバフ関連
                OnTriggerEnter2DBase(Run, DropItem1, DropItem2, 5, 10);
                OnTriggerStay2DBase(Run, DropItem1, DropItem2, 5, 10);

                // Both countdowns advance only in this branch.
                Boss_Shot();

                BossTimerEndBase(Run, DropItem1, DropItem2, 5, 10);
            }
            else
            {
                GlobalCS.NoHoming = true;
                BossActStartTimer--;
            }
        }
    }

    //ボスの攻撃
    void Boss_Shot()
    {
        Shot_Start_Time--;

        // Right-edge wall: 7 bullets along the top at y 7.8, x from -6.5 to 2.5 in steps of 1.5,
        // then 10 down the column x 3.5 from y 7 to -6.5. All of them are tilted -45 degrees.
        if (Shot_Start_Time <= 220 && Shot_Start_Time >= 150)
        {
            if (Shot_Start_Time % Rank_Shot == 0)
            {
                tama_ANG = -45;
                tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                Instantiate(Enemy_Shot, new Vector3(-6.5f, 7.8f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(-5f, 7.8f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(-3.5f, 7.8f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(-2, 7.8f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(-0.5f, 7.8f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(1f, 7.8f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(2.5f, 7.8f, 0f), tama_rotation);

                Instantiate(Enemy_Shot, new Vector3(3.5f, 7f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(3.5f, 5.5f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(3.5f, 4f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(3.5f, 2.5f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(3.5f, 1f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(3.5f, -0.5f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(3.5f, -2f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(3.5f, -3.5f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(3.5f, -5f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(3.5f, -6.5f, 0f), tama_rotation);

                GLSoundCS.Sound_ShotNomal = true;
            }
        }

        // This window runs down to 0 inclusive. Because 0 is a multiple of every Rank_Shot value,
        // a wall always fires on the call that also resets the timer.
        if (Shot_Start_Time <= 70)
        {
            if (Shot_Start_Time % Rank_Shot == 0)
            {
                // Mirrored wall: the top row runs from x -8 to 1 and the column sits at x -9.5,
                // tilted +45 degrees.
                tama_ANG = 45;
                tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                Instantiate(Enemy_Shot, new Vector3(-8f, 7.8f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(-6.5f, 7.8f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(-5f, 7.8f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(-3.5f, 7.8f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(-2, 7.8f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(-0.5f, 7.8f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(1f, 7.8f, 0f), tama_rotation);

                Instantiate(Enemy_Shot, new Vector3(-9.5f, 7f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(-9.5f, 5.5f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(-9.5f, 4f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(-9.5f, 2.5f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(-9.5f, 1f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(-9.5f, -0.5f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(-9.5f, -2f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(-9.5f, -3.5f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(-9.5f, -5f, 0f), tama_rotation);
                Instantiate(Enemy_Shot, new Vector3(-9.5f, -6.5f, 0f), tama_rotation);

                GLSoundCS.Sound_ShotNomal = true;
            }
            // The reset is nested inside the ≤70 block, which is fine because the timer always
            // passes through 70 before reaching 0.
            if (Shot_Start_Time <= 0)
            {

                Shot_Start_Time = ReStart_Shot_Time;
            }
        }

        // The same Shot_Coordinate_y offset is added to the player's y and to the muzzle's y, so
        // the aim runs parallel to the line between their centres. The aim is recomputed even on
        // calls that fire nothing.
        Vector3 vec2 = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y + Shot_Coordinate_y, 0f) - transform.position).normalized;
        tama_rotation_2 = Quaternion.FromToRotation(Vector3.up, vec2);
        // Turning 180 degrees about z leaves the rotation's up axis pointing away from the player
        // instead of toward them.
        tama_rotation_2.eulerAngles += new Vector3(0, 0, 180f);
        Shot_Start_Time_2--;
        // Eleven shots, 10 calls apart from 110 down to 10. Each one reads the aim computed on its
        // own call, so it follows the player's current position.
        switch (Shot_Start_Time_2)
        {
            case 110:
                Instantiate(Enemy_Shot_01, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation_2);
                GLSoundCS.Sound_ShotNomal = true;
                break;
            case 100:
                Instantiate(Enemy_Shot_02, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation_2);
                GLSoundCS.Sound_ShotNomal = true;
                break;
            case 90:
                Instantiate(Enemy_Shot_03, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation_2);
                GLSoundCS.Sound_ShotNomal = true;
                break;
            case 80:
                Instantiate(Enemy_Shot_04, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation_2);
                GLSoundCS.Sound_ShotNomal = true;
                break;
            case 70:
                Instantiate(Enemy_Shot_05, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation_2);
                GLSoundCS.Sound_ShotNomal = true;
                break;
            case 60:
                Instantiate(Enemy_Shot_06, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation_2);
                GLSoundCS.Sound_ShotNomal = true;
                break;
            case 50:
                Instantiate(Enemy_Shot_07, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation_2);
                GLSoundCS.Sound_ShotNomal = true;
                break;
            case 40:
                Instantiate(Enemy_Shot_08, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation_2);
                GLSoundCS.Sound_ShotNomal = true;
                break;
            case 30:
                Instantiate(Enemy_Shot_09, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation_2);
                GLSoundCS.Sound_ShotNomal = true;
                break;
            case 20:
                Instantiate(Enemy_Shot_10, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation_2);
                GLSoundCS.Sound_ShotNomal = true;
                break;
            case 10:
                Instantiate(Enemy_Shot_11, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0f), tama_rotation_2);
                GLSoundCS.Sound_ShotNomal = true;
                break;
        }

        if (Shot_Start_Time_2 <= 0)
        {
            // Example: after a reset to 180, the next shots fall 70, 80 … 170 calls later, so a
            // full burst cycle is 180 calls.
            Shot_Start_Time_2 = ReStart_Shot_Time_2;
        }
    }
}
