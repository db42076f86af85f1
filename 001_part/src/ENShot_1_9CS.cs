/*
 * Enemy bullet with hit radius 0.055 falling straight down at a speed set by rank, updated through
 * the ENShotBaseCS helpers on each enemy-shot event call while the game is not paused.
 */
using UnityEngine;

public class ENShot_1_9CS : ENShotBaseCS {

    // Use this for initialization
    void Start () {
        StartBase();
        ENshot_r = 0.055f;

        // Move_y goes from -0.045 at rank 4 up to -0.075 at rank 1; any value not listed gets the
        // rank-1 speed.
        switch (TitleCS.rankSelect)
        {
            case 4:
                Move_x = 0f;
                Move_y = -0.045f;
            break;
            case 3:
                Move_x = 0f;
                Move_y = -0.055f;
            break;
            case 2:
                Move_x = 0f;
                Move_y = -0.065f;
            break;
            case 1:
            default:
                Move_x = 0f;
                Move_y = -0.075f;
            break;
        }

        GlobalCS.GlobalUpDate_Enemy_Shot += Run;
    }

    /// <summary>
    /// Order per call is RunBase, then Shot_ExtinctionBase only while SpeakFlag is set, then
    /// EnterTrigger.
    /// </summary>
    void Run()
    {
        if (GlobalCS.PauseFlag == false)
        {
            RunBase();

            if (GlobalCS.SpeakFlag == true)
            {
                Shot_ExtinctionBase(Run);
            }

            EnterTrigger();
        }
    }

    void EnterTrigger()
    {
        if (GlobalCS.PauseFlag == false)
        {
            OnTriggerEnter2DBase(Run);
        }
    }
}
