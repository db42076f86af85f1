/*
 * Enemy bullet with ENshot_r 0.055 and a downward Move_y set by rank in Start. After StartBase,
 * Start subscribes Run to the enemy-shot update. Run calls RunBase, then the SpeakFlag branch,
 * then the trigger check on each unpaused update.
 */
using UnityEngine;

public class BSShotSP2_1_1CS : ENShotBaseCS
{

    int Count;

    // Use this for initialization
    void Start()
    {

        StartBase();

        ENshot_r = 0.055f;

        // Rank 4 gives -0.1 and rank 3 gives -0.14. Rank 2 gives -0.16, and rank 1 or any unlisted
        // value gives -0.18.
        switch (TitleCS.rankSelect)
        {

            case 4:
                Move_y = -0.1f;
                break;
            case 3:
                Move_y = -0.14f;
                break;
            case 2:
                Move_y = -0.16f;
                break;
            case 1:
            default:
                Move_y = -0.18f;
                break;

        }

        Count = 0;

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
