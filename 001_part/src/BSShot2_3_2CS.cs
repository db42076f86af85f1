/*
 * Enemy bullet with a rank-set speed that bounces off the field edges a limited number of times by
 * mirroring its z rotation. Start sets ENshot_r, speed and bounce count, then subscribes Run to
 * the enemy-shot update. Run does the bounce checks before it calls RunBase.
 */
using UnityEngine;

public class BSShot2_3_2CS : ENShotBaseCS
{


    /// <summary>
    /// Bounces left. Each mirror spends one, and at 0 no edge check fires.
    /// </summary>
    int reverse_Num;

    void Start()
    {

        StartBase();

        ENshot_r = 0.11f;

        // Ranks 4 and 3 give one bounce. Rank 2, rank 1 and any other value give two.
        switch (TitleCS.rankSelect)
        {

            case 4:
                reverse_Num = 1;
                Move_y = -0.05f;
                break;
            case 3:
                reverse_Num = 1;
                Move_y = -0.07f;
                break;
            case 2:
                reverse_Num = 2;
                Move_y = -0.08f;
                break;
            case 1:
            default:
                reverse_Num = 2;
                Move_y = -0.1f;
                break;

        }

        Move_x = 0;
        GlobalCS.GlobalUpDate_Enemy_Shot += Run;

    }


    float tama_ANG;

    void Run()
    {

        if (!GlobalCS.PauseFlag)
        {

            // Side edges mirror the angle as 360 - z, so 30° becomes 330°. The x and y checks are
            // separate, so crossing a corner can spend two bounces in one tick.
            if (transform.position.x > 3.25 && reverse_Num > 0)
            {

                reverse_Num--;

                transform.eulerAngles = new Vector3(0, 0, 360 - transform.localEulerAngles.z);

            }
            else if (transform.position.x < -9.45f && reverse_Num > 0)
            {

                reverse_Num--;

                transform.eulerAngles = new Vector3(0, 0, 360 - transform.localEulerAngles.z);

            }


            // Top and bottom edges mirror the angle as 180 - z, so 30° becomes 150°.
            if (transform.position.y > 7.36f && reverse_Num > 0)
            {

                reverse_Num--;

                transform.eulerAngles = new Vector3(0, 0, 180 - transform.localEulerAngles.z);

            }
            else if (transform.position.y < -7.36f && reverse_Num > 0)
            {

                reverse_Num--;

                transform.eulerAngles = new Vector3(0, 0, 180 - transform.localEulerAngles.z);

            }

            RunBase();

            if (GlobalCS.SpeakFlag)
            {

                Shot_ExtinctionBase(Run);

            }

            EnterTrigger();

        }


    }

    void EnterTrigger()
    {

        if (!GlobalCS.PauseFlag)
        {
            

            OnTriggerEnter2DBase(Run);

        }


    }

}
