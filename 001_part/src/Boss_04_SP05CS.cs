/*
 * Runs a later boss attack on the same per-frame loop as the other bosses. Its hit checks use the
 * base class's "Last" variants, and Boss_LastEffct runs before the shots. Three independent
 * countdowns drive the pattern. The first spawns four shots at fixed positions when it reaches
 * zero. The second fires a nine-shot fan off the direction to the player every
 * ReStart_Shot_Time_02 frames. The third fires a single shot every 400 frames, choosing the prefab
 * by which side of x = -3 the player is on. TitleCS.rankSelect only sets the fan interval.
 */
using UnityEngine;

public class Boss_04_SP05CS : BossBase
{
    public GameObject Enemy_Shot;
    public GameObject Enemy_Shot_2;
    public GameObject Enemy_Shot_3;
    public GameObject Enemy_Shot_4;
    public GameObject Enemy_Shot_5;
    public GameObject Enemy_Shot_6;
    public GameObject Enemy_Shot_7;
    public GameObject Enemy_Shot_8;
    public GameObject Enemy_Shot_9;
    public GameObject Enemy_Shot_10;
    public GameObject DropItem1;
    public GameObject DropItem2;

    int Shot_Start_Time_02;
    int ReStart_Shot_Time_02;
    int Shot_Start_Time_03;
    int ReStart_Shot_Time_03;
    float tama_ANG;
    Quaternion tama_rotation;

    void Start()
    {
        StartBase();
        Shot_Start_Time = 20;
        Shot_Start_Time_02 = 170;
        Shot_Start_Time_03 = 170;
        ReStart_Shot_Time_03 = 400;

		// Fan interval in frames: 100 at rank 4, falling to 70 at rank 1 or any unlisted rank.
		switch (TitleCS.rankSelect) {
		case 4:
            ReStart_Shot_Time_02 = 100;
			break;
		case 3:
            ReStart_Shot_Time_02 = 90;
			break;
		case 2:
            ReStart_Shot_Time_02 = 80;
			break;
		case 1:
		default:
            ReStart_Shot_Time_02 = 70;
			break;
		}

        ReStart_Shot_Time = 28;
        enemy_Life = 12000;



        LocalBossTimer = 3600;
        GlobalCS.BossLifeGauge = enemy_Life;
        GlobalCS.GlobalUpDate_Enemy += Run;
    }


    void Run()
    {
        // Movement runs even during dialogue; firing and hit checks need both flags clear.
        if (GlobalCS.PauseFlag != true)
        {
            Boss_Move_Stop_Base();
        }
        if ((GlobalCS.PauseFlag != true) && (GlobalCS.SpeakFlag != true))
        {
            // Nothing fires until BossActStartTimer is below zero, and NoHoming stays true until
            // then.
            if (BossActStartTimer < 0)
            {
                GlobalCS.NoHoming = false;
                // Order matters here: hit checks and Boss_LastEffct run before this frame's shots
                // are spawned, and the timer check runs last.
                OnTriggerEnter_Last2DBase(Run, DropItem1, DropItem2, 5, 10);
                OnTriggerStay_Last2DBase(Run, DropItem1, DropItem2, 5, 10);
                Boss_LastEffct(Run, DropItem1, DropItem2, 5, 10);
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
        // Starts at 20, so the four fixed shots appear on the 20th active frame after the intro.
        Shot_Start_Time--;
        if (Shot_Start_Time == 0)
        {
            Instantiate(Enemy_Shot, new Vector3(-8.0f, 1.0f, 0.0f), transform.rotation);
            Instantiate(Enemy_Shot_2, new Vector3(-6.0f, 6.0f, 0.0f), transform.rotation);
            Instantiate(Enemy_Shot_3, new Vector3(0, 6.0f, 0.0f), transform.rotation);
            Instantiate(Enemy_Shot_4, new Vector3(2.0f, 1f, 0.0f), transform.rotation);
            GLSoundCS.Sound_ShotNomal = true;
        }

        Shot_Start_Time_02--;
        // The first fan comes 170 frames into the attack, then every ReStart_Shot_Time_02 frames.
        if (Shot_Start_Time_02 <= 0)
        {
            Shot_Start_Time_02 = ReStart_Shot_Time_02;

            // Unit vector from the boss to the player's position raised by Shot_Coordinate_y.
            Vector3 target_difference =
            (new Vector3(GlobalCS.Player_x,
                         GlobalCS.Player_y + Shot_Coordinate_y, 0.0f)
                         - transform.position).normalized;

            // Rotates up onto that direction and then adds 160 degrees. The eight 5-degree steps
            // below give nine shots at 160, 165 and so on up to 200 degrees from it, with the
            // fifth shot at 180.
            tama_rotation = Quaternion.FromToRotation(Vector3.up, target_difference);
            tama_rotation.eulerAngles += new Vector3(0f, 0f, 160.0f);
            // All nine shots spawn at the boss raised by Shot_Coordinate_y. The prefab order 5, 8,
            // 7, 6, 5, 6, 7, 8, 5 mirrors around the middle shot.
            Instantiate(Enemy_Shot_5, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);

            tama_rotation.eulerAngles += new Vector3(0f, 0f, 5.0f);
            Instantiate(Enemy_Shot_8, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);

            tama_rotation.eulerAngles += new Vector3(0f, 0f, 5.0f);
            Instantiate(Enemy_Shot_7, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);

            tama_rotation.eulerAngles += new Vector3(0f, 0f, 5.0f);
            Instantiate(Enemy_Shot_6, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);

            tama_rotation.eulerAngles += new Vector3(0f, 0f, 5.0f);
            Instantiate(Enemy_Shot_5, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);

            tama_rotation.eulerAngles += new Vector3(0f, 0f, 5.0f);
            Instantiate(Enemy_Shot_6, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);

            tama_rotation.eulerAngles += new Vector3(0f, 0f, 5.0f);
            Instantiate(Enemy_Shot_7, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);

            tama_rotation.eulerAngles += new Vector3(0f, 0f, 5.0f);
            Instantiate(Enemy_Shot_8, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);

            tama_rotation.eulerAngles += new Vector3(0f, 0f, 5.0f);
            Instantiate(Enemy_Shot_5, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);

        }

        Shot_Start_Time_03--;
        if (Shot_Start_Time_03 <= 0)
        {
            // The first single shot comes at frame 170, then one every 400 frames.
            Shot_Start_Time_03 = ReStart_Shot_Time_03;
            // A player x at or to the right of -3 picks shot 9, otherwise shot 10. Both spawn at
            // the same point with the boss's own rotation.
            if (GlobalCS.Player_x >= -3)
            {
                Instantiate(Enemy_Shot_9, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), transform.rotation);
            }
            else
            {
                Instantiate(Enemy_Shot_10, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), transform.rotation);
            }
            
        }
    }
}
