/*
 * Sets up an enemy bullet that moves straight with Move_y -0.15 and no sideways motion. The shared
 * enemy-shot update then runs it. On each unpaused call, RunBase steps it, Shot_ExtinctionBase may
 * clear it and the hit test runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class BSShotSP_EX_4_2CS : ENShotBaseCS
{
    void Start()
    {
        StartBase();
        ENshot_r = 0.055f;

        // The four rank cases are identical, and the default shares rank 1's body.
        switch (TitleCS.rankSelect)
        {
            case 1:
            default:
                Move_x = 0.0f;
                Move_y = -0.15f;
                break;
            case 2:
                Move_x = 0.0f;
                Move_y = -0.15f;
                break;
            case 3:
                Move_x = 0.0f;
                Move_y = -0.15f;
                break;
            case 4:
                Move_x = 0.0f;
                Move_y = -0.15f;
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
