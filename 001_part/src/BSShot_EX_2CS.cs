/*
 * Sets up a straight-falling enemy bullet whose speed depends on rank. The magnitude drops as rank
 * rises: rank 1 gives -0.2, rank 2 -0.15, rank 3 -0.1 and rank 4 -0.075. The bullet is driven by
 * the shared enemy-shot update, where each unpaused call moves it, checks talk mode and tests
 * hits.
 */
using UnityEngine;
using UnityEngine.UI;

/*拡散型弾＋弾の経路にいる*/
public class BSShot_EX_2CS : ENShotBaseCS
{
    void Start()
    {
        StartBase();
        ENshot_r = 0.055f;


        // Unlisted rankSelect values hit the default and get rank 1's -0.2.
        switch (TitleCS.rankSelect)
        {
            case 1:
            default:
                Move_x = 0.0f;
                Move_y = -0.2f;
                break;
            case 2:
                Move_x = 0.0f;
                Move_y = -0.15f;
                break;
            case 3:
                Move_x = 0.0f;
                Move_y = -0.1f;
                break;
            case 4:
                Move_x = 0.0f;
                Move_y = -0.075f;
                break;
        }

        GlobalCS.GlobalUpDate_Enemy_Shot += Run;
    }


    void Run()
    {
        if (!GlobalCS.PauseFlag)
        {
            RunBase();
            if (GlobalCS.SpeakFlag) { Shot_ExtinctionBase(Run); }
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
