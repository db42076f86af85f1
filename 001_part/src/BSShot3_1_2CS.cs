/*
 * Enemy bullet with ENshot_r 0.055 and a downward Move_y picked by rank in Start. Run, subscribed
 * to the enemy-shot update, calls RunBase, then handles SpeakFlag, then checks triggers while
 * unpaused.
 */
using UnityEngine;

public class BSShot3_1_2CS : ENShotBaseCS
{

    // Use this for initialization
    void Start()
    {

        StartBase();

        ENshot_r = 0.055f;

        // Speeds run from -0.06 at rank 4 to -0.14 at rank 1 or any value not listed.
        switch (TitleCS.rankSelect)
        {

            case 4:
                Move_y = -0.06f;
                break;
            case 3:
                Move_y = -0.08f;
                break;
            case 2:
                Move_y = -0.10f;
                break;
            case 1:
            default:
                Move_y = -0.14f;
                break;

        }

        Move_x = 0;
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
