/*
 * Drives one boss. Start sets its life, timer and shot period, then subscribes Run to
 * GlobalCS.GlobalUpDate_Enemy, so everything after setup happens each time that event is raised.
 * Run moves the boss whenever the game is unpaused. Once the intro countdown has run out and no
 * dialogue is active, Run does the BossBase hit checks, then Boss_Shot, then the timer-end check.
 * Boss_Shot counts down and, at zero, fires a nine-bullet fan aimed at the player.
 */
using UnityEngine;

public class Boss_EX_03CS : BossBase
{
    public GameObject Enemy_Shot;
    public GameObject Enemy_Shot_2;
    public GameObject DropItem1;
    public GameObject DropItem2;
    float tama_ANG;
    Quaternion tama_rotation;

    void Start()
    {
        StartBase();
        // This is set after StartBase, so it replaces any value StartBase gave. Counting down from
        // 170, the first fan comes on the 170th Boss_Shot call.
        Shot_Start_Time = 170;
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
        ReStart_Shot_Time = 35;
        tama_ANG = 0;

        enemy_Life = 5000.0f;

        LocalBossTimer = 3000;

        // Copies the full life into the shared gauge, so it must come after the enemy_Life
        // assignment.
        GlobalCS.BossLifeGauge = enemy_Life;

        GlobalCS.GlobalUpDate_Enemy += Run;

    }

    void Run()
    {

        // Movement depends only on pause, so the boss keeps moving while SpeakFlag is set, even
        // though the hit checks and shots below are skipped.
        if (GlobalCS.PauseFlag == false)
        {
            Boss_MoveBase();
        }

        if (GlobalCS.PauseFlag == false && GlobalCS.SpeakFlag == false)
        {
            // While the counter is zero or above, GlobalCS.NoHoming stays true and the counter
            // only counts down. A counter at N needs N+1 more updates before this block runs.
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

        // Fires on the call that takes the counter to zero or below. After the reload to 35, that
        // is every 35th call.
        if (Shot_Start_Time <= 6 && Shot_Start_Time <= 0)
        {

            // Aims from the boss's position at the player's position raised by Shot_Coordinate_y.
            Vector3 diff = new Vector3(
                    GlobalCS.Player_x, GlobalCS.Player_y + Shot_Coordinate_y, 0
                ) - this.transform.position;

            Vector3 diff_normalized = diff.normalized;

            // FromToRotation turns the up axis onto the aim, and the extra 180 degrees flips it,
            // so the prefab's local down axis points along the aim.
            tama_rotation = Quaternion.FromToRotation(Vector3.up, diff_normalized);
            tama_rotation.eulerAngles += new Vector3(0, 0, 180);

            Instantiate(Enemy_Shot, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation); //Quaternion.identity 横向きのままの表示

            // Each +10 builds on the previous rotation, putting four Enemy_Shot_2 bullets at +10,
            // +20, +30 and +40 degrees from the centre Enemy_Shot.
            tama_rotation.eulerAngles += new Vector3(0, 0, 10);

            Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation); //Quaternion.identity 横向きのままの表示

            tama_rotation.eulerAngles += new Vector3(0, 0, 10);

            Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation); //Quaternion.identity 横向きのままの表示

            tama_rotation.eulerAngles += new Vector3(0, 0, 10);

            Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation); //Quaternion.identity 横向きのままの表示

            tama_rotation.eulerAngles += new Vector3(0, 0, 10);

            Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation); //Quaternion.identity 横向きのままの表示

            // Stepping back 50 from +40 lands on -10, and the next turns give -20, -30 and -40.
            // The fan is nine bullets across 80 degrees.
            tama_rotation.eulerAngles -= new Vector3(0, 0, 50);

            Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation); //Quaternion.identity 横向きのままの表示

            tama_rotation.eulerAngles -= new Vector3(0, 0, 10);

            Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation); //Quaternion.identity 横向きのままの表示

            tama_rotation.eulerAngles -= new Vector3(0, 0, 10);

            Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation); //Quaternion.identity 横向きのままの表示

            tama_rotation.eulerAngles -= new Vector3(0, 0, 10);

            Instantiate(Enemy_Shot_2, new Vector3(this.transform.position.x, this.transform.position.y + Shot_Coordinate_y, 0), tama_rotation); //Quaternion.identity 横向きのままの表示

            GLSoundCS.Sound_ShotNomal = true;

            Shot_Start_Time = ReStart_Shot_Time;
        }
    }

}
