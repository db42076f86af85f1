/*
 * Runs a moving boss attack with a repeating cycle on one countdown, wired into the per-frame
 * enemy update like the other bosses. In the upper part of each cycle it fires wide fans off the
 * player's direction at a rank-set interval. Near the end of the cycle it fires two randomly aimed
 * shots every frame. TitleCS.rankSelect sets the fan interval, the length of the random window,
 * the fan step and the cycle length.
 */
using UnityEngine;

public class Boss_05_02CS : BossBase
{
    public GameObject Enemy_Shot;
    public GameObject Enemy_Shot_2;
    public GameObject DropItem1;
    public GameObject DropItem2;

    float Shot_Start_Time_02;
    float ReStart_Shot_Time_02;

    /// <summary>
    /// tama_time is the fan interval in frames, tama_time_2 is the counter value at which random
    /// shots start, and tama_ANG is the angle between fan shots in degrees.
    /// </summary>
    float tama_time;
    float tama_time_2;
    float tama_ANG;
    Quaternion tama_rotation;

    void Start()
    {
        StartBase();
        Shot_Start_Time = 200;

		// Rank 1 (or any unlisted rank) fires a fan every 12 frames, random shots for the last 80
		// frames, with a 5-degree step and a cycle of 250. Rank 4 fires fans every 18 frames with
		// 12-degree steps and random shots only for the last 50 frames.
		switch (TitleCS.rankSelect) {
		case 4:
			tama_time_2 = 50;
			tama_time = 18;
			tama_ANG = 12;
			ReStart_Shot_Time = 280;
			break;
		case 3:
			tama_time_2 = 60;
			tama_time = 16;
			tama_ANG = 9;
			ReStart_Shot_Time = 270;
			break;
		case 2:
			tama_time_2 = 70;
			tama_time = 14;
			tama_ANG = 7;
			ReStart_Shot_Time = 260;
			break;
		case 1:
		default:
			tama_time = 12;
			tama_time_2 = 80;
			tama_ANG = 5;
			ReStart_Shot_Time = 250;
			break;
		}

        Shot_Start_Time_02 = 160;
        ReStart_Shot_Time_02 = 60;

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
        // After a reload to ReStart_Shot_Time, the counter must fall back to 200 before anything
        // happens; at rank 1 that means about 50 idle frames.
        if (Shot_Start_Time <= 200)
        {

            // Fans fire when the counter is above 80 and a multiple of tama_time. With 12, that is
            // 192, 180 and so on down to 84, giving ten fans per cycle.
            if (Shot_Start_Time <= 200 && Shot_Start_Time > 80 && Shot_Start_Time % tama_time == 0)
            {
                Vector3 target_difference =
                (new Vector3(GlobalCS.Player_x,
                             GlobalCS.Player_y - Shot_Coordinate_y, 0.0f)
                             - transform.position).normalized;

                // Each fan centres on the aimed direction plus 180 degrees, with one shot there.
                // The right side adds tama_ANG/2 and then nine more tama_ANG steps, and the left
                // side mirrors it, for 21 shots in all. With 5 degrees, the outermost shots are
                // 47.5 degrees from the centre.
                tama_rotation = Quaternion.FromToRotation(Vector3.up, target_difference);
                tama_rotation.eulerAngles += new Vector3(0f, 0f, 180.0f);
                Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);
                tama_rotation.eulerAngles += new Vector3(0f, 0f, tama_ANG / 2);
                Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);
                for (int i = 0; i <= 8; i++)
                {
                    tama_rotation.eulerAngles += new Vector3(0f, 0f, tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);
                }
                // The rotation is rebuilt from the same direction so the left half starts from the
                // centre, not from where the right half ended.
                tama_rotation = Quaternion.FromToRotation(Vector3.up, target_difference);
                tama_rotation.eulerAngles += new Vector3(0f, 0f, 180.0f);
                tama_rotation.eulerAngles -= new Vector3(0f, 0f, tama_ANG / 2);
                Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);
                for (int i = 0; i <= 8; i++)
                {
                    tama_rotation.eulerAngles -= new Vector3(0f, 0f, tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);
                }
            }

            else if (Shot_Start_Time <= tama_time_2 && Shot_Start_Time > 0)
            {
                // In the random window the counter is at or below tama_time_2. Seeding with
                // StoryTime and StoryTime + 120 gives two angles in 0 to 360 that depend only on
                // StoryTime.
                Random.InitState(GlobalCS.StoryTime);
                tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, Random.Range(0f, 360f));
                Instantiate(Enemy_Shot_2, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);
                Random.InitState(GlobalCS.StoryTime + 120);
                tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, Random.Range(0f, 360f));
                Instantiate(Enemy_Shot_2, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);
                
            }
            GLSoundCS.Sound_ShotNomal = true;
            // Reloading at zero starts the next cycle.
            if (Shot_Start_Time <= 0)
            {
                Shot_Start_Time = ReStart_Shot_Time;
            }
        }
    }
}
