/*
 * Runs a moving boss attack whose single prefab is fired in a repeating cycle driven by one
 * countdown. Start sets the cycle length and two angle steps from TitleCS.rankSelect and
 * subscribes Run to the shared per-frame enemy update. Once the intro delay is over and there is
 * no pause or dialogue, Run performs hit checks, Boss_Shot and the timer check. Within each cycle,
 * two streams sweep out in opposite directions for 20 frames and then sweep back for 20 frames.
 * After that, three-shot spreads aimed from the player's direction follow on every other frame.
 */
using UnityEngine;

public class Boss_05_01CS : BossBase
{
    public GameObject Enemy_Shot;
    public GameObject DropItem1;
    public GameObject DropItem2;

    float Shot_Start_Time_02;
    float ReStart_Shot_Time_02;

    /// <summary>
    /// tama_ANG and tama_ANG_2 are the two sweep angles, reset to 10 each cycle. tama_ANG_3 is the
    /// per-frame sweep step and tama_ANG_4 is the spread between aimed shots.
    /// </summary>
    float tama_ANG;
    float tama_ANG_2;
    float tama_ANG_3;
    float tama_ANG_4;

    Quaternion tama_rotation;




    void Start ()
    {
        StartBase();
        Shot_Start_Time = 170;

		// Rank 1 (or any unlisted rank) uses step 5, spread 5 and a cycle of 200. Rank 4 uses step
		// 10, spread 8 and a cycle of 300, so its cycles are longer and its sweeps wider.
		switch (TitleCS.rankSelect) {
		case 4:
			tama_ANG_3 = 10;
			tama_ANG_4 = 8;
			ReStart_Shot_Time = 300;
			break;
		case 3:
			tama_ANG_3 = 7;
			tama_ANG_4 = 8;
			ReStart_Shot_Time = 260;
			break;
		case 2:
			tama_ANG_3 = 5;
			tama_ANG_4 = 7;
			ReStart_Shot_Time = 230;
			break;
		case 1:
		default:
			tama_ANG_3 = 5;
			tama_ANG_4 = 5;
			ReStart_Shot_Time = 200;
			break;
		}

        Shot_Start_Time_02 = 160;
        ReStart_Shot_Time_02 = 60;

        tama_ANG = 10;
        tama_ANG_2 = 10;

        enemy_Life = 4000f;



        LocalBossTimer = 3000;
        GlobalCS.BossLifeGauge = enemy_Life;
        GlobalCS.GlobalUpDate_Enemy += Run;
    }


    void Run()
    {
        if (GlobalCS.PauseFlag != true)
        {
            Boss_MoveBase();
        }
        if ((GlobalCS.PauseFlag != true) && (GlobalCS.SpeakFlag != true))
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
                BossActStartTimer--;
            }
        }

    }


    void Boss_Shot()
    {
        Shot_Start_Time--;
        // Nothing fires until the counter is at or below 100. After a reload to 300, that leaves
        // about 200 quiet frames, and 210 before the first sweep at 90.
        if (Shot_Start_Time <= 100)
        {
            // From counter 90 to 71, tama_ANG grows and tama_ANG_2 shrinks by the step each frame.
            // With step 5, after 20 frames they reach 110 and -90.
            if (Shot_Start_Time <= 90 && Shot_Start_Time > 70)
            {
                tama_ANG += tama_ANG_3;
                tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, -tama_ANG);
                Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);


                tama_ANG_2 -= tama_ANG_3;
                tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, -tama_ANG_2);
                Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);

                GLSoundCS.Sound_ShotNomal = true;
            }

            else if (Shot_Start_Time <= 70 && Shot_Start_Time > 50)
            {

                // From counter 70 to 51 both directions reverse, so the angles are back at 10 and
                // 10 by the end.
                tama_ANG -= tama_ANG_3;
                tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, -tama_ANG);
                Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);


                tama_ANG_2 += tama_ANG_3;
                tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, -tama_ANG_2);
                Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);

                GLSoundCS.Sound_ShotNomal = true;
            }
            else if (Shot_Start_Time <= 50 && Shot_Start_Time > 10 && Shot_Start_Time % 2 == 0)
            {

                // On the even counter values from 50 down to 12 (20 spreads), aims at the player
                // position lowered by Shot_Coordinate_y.
                Vector3 target_difference =
                    (new Vector3(GlobalCS.Player_x,
                                 GlobalCS.Player_y - Shot_Coordinate_y, 0.0f)
                                 - transform.position).normalized;

                tama_rotation = Quaternion.FromToRotation(Vector3.up, target_difference);

                // The shots go at the aimed direction plus 180, then minus tama_ANG_4, then plus
                // tama_ANG_4. The third step adds twice the spread to cancel the second.
                tama_rotation.eulerAngles += new Vector3(0f, 0f, 180.0f);
                Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);


                tama_rotation.eulerAngles += new Vector3(0f, 0f, -tama_ANG_4);
                Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);


                tama_rotation.eulerAngles += new Vector3(0f, 0f, tama_ANG_4 * 2);
                Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);


                GLSoundCS.Sound_ShotNomal = true;
            }

            // At zero, the sweep angles and the counter are reloaded, starting the next cycle.
            if (Shot_Start_Time <= 0)
            {
                tama_ANG = 10;
                tama_ANG_2 = 10;
                Shot_Start_Time = ReStart_Shot_Time;
            }
        }
    }
}
