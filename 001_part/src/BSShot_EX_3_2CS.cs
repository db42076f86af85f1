/*
 * Same straight -0.24 motion as the matching 3_1 bullet, but with ENshot_r 0.2 instead of 0.055.
 * The shared enemy-shot update drives it. Each unpaused call moves it, may clear it while
 * GlobalCS.SpeakFlag is set, and tests for hits.
 */
using UnityEngine;
using UnityEngine.UI;

/*大砲＋横切落下型弾(Echa,Techa)*/
public class BSShot_EX_3_2CS : ENShotBaseCS
{
    void Start()
    {
        StartBase();
        ENshot_r = 0.2f;
        // All ranks give the same Move_y here.
        switch (TitleCS.rankSelect)
        {
            case 1:
            default:
                Move_y = -0.24f;
                break;
            case 2:
                Move_y = -0.24f;
                break;
            case 3:
                Move_y = -0.24f;
                break;
            case 4:
                Move_y = -0.24f;
                break;
        }
        Move_x = 0.0f;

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
