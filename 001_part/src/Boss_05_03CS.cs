/*
 * Runs a boss attack on the shared per-frame enemy update, with movement through
 * Boss_Move_Stop_Base and hit and timer checks through the base class. When one countdown reaches
 * zero, it spawns four shots at the corners of a fixed rectangle. A second countdown fires a
 * single shot, turned by a random offset from the player's direction, every ReStart_Shot_Time_02
 * frames. TitleCS.rankSelect sets that interval.
 */
using UnityEngine;

public class Boss_05_03CS : BossBase
{
    public GameObject Enemy_Shot_1_1;
    public GameObject Enemy_Shot_1_2;
    public GameObject Enemy_Shot_1_3;
    public GameObject Enemy_Shot_1_4;
    public GameObject Enemy_Shot_2_1;
    public GameObject DropItem1;
    public GameObject DropItem2;

    int Shot_Start_Time_02;
    int ReStart_Shot_Time_02;
    float tama_ANG;
    Quaternion tama_rotation;


    void Start()
    {
        StartBase();
        Shot_Start_Time = 20;
        Shot_Start_Time_02 = 170;

		// Interval: 16 frames at rank 4, falling to 5 at rank 1 or any unlisted rank. The first
		// aimed shot comes 170 frames into the attack.
		switch (TitleCS.rankSelect) {
		case 4:
			ReStart_Shot_Time_02 = 16;
			break;
		case 3:
			ReStart_Shot_Time_02 = 12;
			break;
		case 2:
			ReStart_Shot_Time_02 = 8;
			break;
		case 1:
		default:
			ReStart_Shot_Time_02 = 5;
			break;
		}

        ReStart_Shot_Time = 28;
        enemy_Life = 4200;



        LocalBossTimer = 3500;
        GlobalCS.BossLifeGauge = enemy_Life;
        GlobalCS.GlobalUpDate_Enemy += Run;
    }


    void Run()
    {
        if (GlobalCS.PauseFlag != true)
        {
            Boss_Move_Stop_Base();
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
        // On the 20th active frame, spawns four shots at the corners of the rectangle spanning x
        // -8.6 to 2.35 and y -6.5 to 6.5, going clockwise from the top left.
        if (Shot_Start_Time == 0)
        {
            Instantiate(Enemy_Shot_1_1, new Vector3(-8.6f, 6.5f, 0.0f), transform.rotation);
            Instantiate(Enemy_Shot_1_2, new Vector3(2.35f, 6.5f, 0.0f), transform.rotation);
            Instantiate(Enemy_Shot_1_3, new Vector3(2.35f, -6.5f, 0.0f), transform.rotation);
            Instantiate(Enemy_Shot_1_4, new Vector3(-8.6f, -6.5f, 0.0f), transform.rotation);
            GLSoundCS.Sound_ShotNomal = true;
        }

        Shot_Start_Time_02--;
        if (Shot_Start_Time_02 <= 0)
        {
            Shot_Start_Time_02 = ReStart_Shot_Time_02;

            Vector3 target_difference =
            (new Vector3(GlobalCS.Player_x,
                         GlobalCS.Player_y - Shot_Coordinate_y, 0.0f)
                         - transform.position).normalized;

            // Turned 180 degrees from the direction to the player (the player position lowered by
            // Shot_Coordinate_y), then by a random offset of up to 90 degrees either side.
            tama_rotation = Quaternion.FromToRotation(Vector3.up, target_difference);

            tama_rotation.eulerAngles += new Vector3(0f, 0f, 180.0f);

            // The seed is the main countdown, which this class decrements every frame and never
            // reloads, so each aimed shot gets a fresh seed.
            Random.InitState(Shot_Start_Time);
            tama_rotation.eulerAngles += new Vector3(0f, 0f, Random.Range(90f, -90f));

            Instantiate(Enemy_Shot_2_1, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0.0f), tama_rotation);
        }
    }
}
