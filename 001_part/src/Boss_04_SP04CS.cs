/*
 * Runs one boss attack. Start sets countdowns and life, then subscribes Run to the shared
 * per-frame enemy update. Each frame Run moves the boss unless the game is paused. When there is
 * neither a pause nor dialogue, it either counts down the intro delay or runs the base hit checks,
 * this file's shot pattern and the base timer check, in that order. The pattern drops four shots
 * at fixed positions when its first countdown hits zero. It also repeatedly fires bursts of four
 * shots, on four consecutive frames, from a ring around the boss, each turned further by a seeded
 * random step. TitleCS.rankSelect only changes the gap between bursts.
 */
using UnityEngine;

public class Boss_04_SP04CS : BossBase
{
    public GameObject Enemy_Shot;
    public GameObject Enemy_Shot_2;
    public GameObject Enemy_Shot_3;
    public GameObject Enemy_Shot_4;
    public GameObject Enemy_Shot_5;
    public GameObject Enemy_Shot_6;
    public GameObject Enemy_Shot_7;
    public GameObject Enemy_Shot_8;
    public GameObject DropItem1;
    public GameObject DropItem2;
 
    /// <summary>
    /// Counts down to each burst; the values 3 to 0 are the firing frames.
    /// </summary>
    int Shot_Start_Time_02;
	int ReStart_Shot_Time_02;
    /// <summary>
    /// Running angle in degrees. It is never reset, so each shot continues the rotation where the
    /// previous one stopped.
    /// </summary>
    float tama_ANG;
    Quaternion tama_rotation; 

    void Start()
    {
        StartBase();
        Shot_Start_Time = 20;
        Shot_Start_Time_02 = 170;

		// Reload value for the burst countdown. With 8 (rank 1 or any unlisted rank) the counter
		// falls from 7 to 4 silently and fires at 3, 2, 1 and 0, giving four quiet frames per
		// burst. With 25 (rank 4) there are 21 quiet frames.
		switch (TitleCS.rankSelect) {
		case 4:
			ReStart_Shot_Time_02 = 25;
			break;
		case 3:
			ReStart_Shot_Time_02 = 20;
			break;
		case 2:
			ReStart_Shot_Time_02 = 15;
			break;
		case 1:
		default:
			ReStart_Shot_Time_02 = 8;
			break;
		}

        ReStart_Shot_Time = 28;
        enemy_Life = 13500;


        LocalBossTimer = 3800;
        GlobalCS.BossLifeGauge = enemy_Life;
        GlobalCS.GlobalUpDate_Enemy += Run;
    }


    void Run()
    {
        // Movement continues during dialogue; only pausing stops it.
        if (GlobalCS.PauseFlag != true)
        {
            Boss_Move_Stop_Base();
        }
        
        if ((GlobalCS.PauseFlag != true) && (GlobalCS.SpeakFlag != true))
        {
            // Until the intro counter goes below zero, this boss neither fires nor runs hit
            // checks, and NoHoming stays true.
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
        // Starts at 20, so the fixed shots appear on the 20th active frame.
        Shot_Start_Time--;
        if (Shot_Start_Time == 0)
        {
            Instantiate(Enemy_Shot, new Vector3(-3.0f, 5.0f, 0.0f), transform.rotation);
            Instantiate(Enemy_Shot_2, new Vector3(2f, 0f, 0.0f), transform.rotation);
            Instantiate(Enemy_Shot_3, new Vector3(-3.0f, -5.0f, 0.0f), transform.rotation);
            Instantiate(Enemy_Shot_4, new Vector3(-8.0f, 0f, 0.0f), transform.rotation);
            GLSoundCS.Sound_ShotNomal = true;
        }

        Shot_Start_Time_02--;
        // The values 3, 2, 1 and 0 fire prefabs 5, 6, 7 and 8 in that order. The four cases differ
        // only in the prefab.
        if (Shot_Start_Time_02 <= 3)
        {
            switch (Shot_Start_Time_02)
            {
                case 3:
                    // Reseeding from StoryTime makes the step depend only on that value. Each step
                    // adds between 11 and 20 degrees.
                    Random.InitState(GlobalCS.StoryTime);
                    tama_ANG = tama_ANG + 10 + Random.Range(1f, 10f);
                    // The angle is negated, so a growing tama_ANG turns the shot clockwise.
                    tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, -tama_ANG);
                    // The spawn point sits 0.75 units from the boss along the angle, converted
                    // from degrees to radians. At 0 degrees it is straight below the boss; at 90
                    // degrees it is 0.75 to the left.
                    Shot_Coordinate_x = transform.position.x - 0.75f * Mathf.Sin(tama_ANG * 3.1415927f / 180);
                    Shot_Coordinate_y = transform.position.y - 0.75f * Mathf.Cos(tama_ANG * 3.1415927f / 180);
                    Instantiate(Enemy_Shot_5, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);
                    break;
                case 2:
                    Random.InitState(GlobalCS.StoryTime);
                    tama_ANG = tama_ANG + 10 + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, -tama_ANG);
                    Shot_Coordinate_x = transform.position.x - 0.75f * Mathf.Sin(tama_ANG * 3.1415927f / 180);
                    Shot_Coordinate_y = transform.position.y - 0.75f * Mathf.Cos(tama_ANG * 3.1415927f / 180);
                    Instantiate(Enemy_Shot_6, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);
                    break;
                case 1:
                    Random.InitState(GlobalCS.StoryTime);
                    tama_ANG = tama_ANG + 10 + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, -tama_ANG);
                    Shot_Coordinate_x = transform.position.x - 0.75f * Mathf.Sin(tama_ANG * 3.1415927f / 180);
                    Shot_Coordinate_y = transform.position.y - 0.75f * Mathf.Cos(tama_ANG * 3.1415927f / 180);
                    Instantiate(Enemy_Shot_7, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);
                    break;
                case 0:
                    Random.InitState(GlobalCS.StoryTime);
                    tama_ANG = tama_ANG + 10 + Random.Range(1f, 10f);
                    tama_rotation.eulerAngles = new Vector3(0.0f, 0.0f, -tama_ANG);
                    Shot_Coordinate_x = transform.position.x - 0.75f * Mathf.Sin(tama_ANG * 3.1415927f / 180);
                    Shot_Coordinate_y = transform.position.y - 0.75f * Mathf.Cos(tama_ANG * 3.1415927f / 180);
                    Instantiate(Enemy_Shot_8, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0.0f), tama_rotation);
                    break;
                default:
                    break;
            }
            // The counter reloads only after the case 0 shot, so every burst has four shots.
            if (Shot_Start_Time_02 <= 0)
            {
                Shot_Start_Time_02 = ReStart_Shot_Time_02;
            }
        }
    }
}
