/*
 * Enemy bullet with a large ENshot_r of 1.8 and a purely vertical rank-set velocity. Start
 * subscribes Run to the enemy-shot update, and Run calls RunBase, then the SpeakFlag branch, then
 * the trigger check on each unpaused update.
 */
using UnityEngine;

public class BSShotSP2_2_2CS : ENShotBaseCS
{

    // Use this for initialization
    void Start()
    {

        StartBase();

        ENshot_r = 1.8f;

        // Every rank sets Move_x to 0. Move_y goes from -0.12 at rank 4 to -0.23 at rank 1 or any
        // unlisted rank.
        switch (TitleCS.rankSelect)
        {

            case 4:

                Move_x = 0;
                Move_y = -0.12f;

                break;
            case 3:

                Move_x = 0;
                Move_y = -0.16f;

                break;
            case 2:

                Move_x = 0;
                Move_y = -0.2f;

                break;
            case 1:
            default:

                Move_x = 0;
                Move_y = -0.23f;

                break;

        }

        GlobalCS.GlobalUpDate_Enemy_Shot += Run;

    }

    void Run()
    {

        if (!GlobalCS.PauseFlag)
        {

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
