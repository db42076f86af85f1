/*
 * Enemy bullet with hit radius 0.11 and a fixed downward speed picked by rank; each unpaused
 * enemy-shot event call runs the base movement, the SpeakFlag removal step and the hit check.
 */
using UnityEngine;

public class ENShot_2_5CS : ENShotBaseCS {

    // Use this for initialization
    void Start () {
        StartBase();
        ENshot_r = 0.11f;

        // Rank 4 is slowest at Move_y -0.05 and rank 1 fastest at -0.12; values outside 2 to 4
        // take the rank-1 case.
        switch (TitleCS.rankSelect)
        {
            case 4:
                Move_x = 0f;
                Move_y = -0.05f;
            break;
            case 3:
                Move_x = 0f;
                Move_y = -0.075f;
            break;
            case 2:
                Move_x = 0f;
                Move_y = -0.1f;
            break;
            case 1:
            default:
                Move_x = 0f;
                Move_y = -0.12f;
            break;
        }

        GlobalCS.GlobalUpDate_Enemy_Shot += Run;
    }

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
