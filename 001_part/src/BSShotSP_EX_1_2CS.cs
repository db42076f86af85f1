/*
 * Sets up an enemy bullet that moves straight with Move_y -0.1 and Move_x 0. It then drives the
 * bullet from the shared enemy-shot update. On each unpaused call, RunBase moves it,
 * Shot_ExtinctionBase may clear it while GlobalCS.SpeakFlag is set, and the hit test runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class BSShotSP_EX_1_2CS : ENShotBaseCS
{
    void Start()
    {
        StartBase();
        ENshot_r = 0.055f;

        // All four ranks, and any other rankSelect value, get the same speed here.
        switch (TitleCS.rankSelect)
        {
            case 1:
            default:
                Move_x = 0.0f;
                Move_y = -0.1f;
                break;
            case 2:
                Move_x = 0.0f;
                Move_y = -0.1f;
                break;
            case 3:
                Move_x = 0.0f;
                Move_y = -0.1f;
                break;
            case 4:
                Move_x = 0.0f;
                Move_y = -0.1f;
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
