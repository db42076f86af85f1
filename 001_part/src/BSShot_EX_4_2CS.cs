/*
 * Sets up an enemy shot with Move_x 0 and a Move_y drawn at spawn from Unity's Random, between
 * 0.08 and 0.18. The shot is then driven by the shared enemy-shot update. Each unpaused call moves
 * it, may clear it in talk mode and tests hits.
 */
using UnityEngine;
using UnityEngine.UI;

/*落下速度がバラバラ*/
public class BSShot_EX_4_2CS : ENShotBaseCS
{
    void Start()
    {
        StartBase();
        ENshot_r = 0.055f;

        switch (TitleCS.rankSelect)
        {
            case 1:
            default:
                // Each case reseeds with GlobalCS.StoryTime before drawing. Shots spawned at the
                // same StoryTime therefore get the same speed. The reseed also resets Unity's
                // shared Random state, and the float Range can return either end of the range.
                Random.InitState(GlobalCS.StoryTime);
                Move_y = Random.Range(0.08f, 0.18f);
                break;
            case 2:
                Random.InitState(GlobalCS.StoryTime);
                Move_y = Random.Range(0.08f, 0.18f);
                break;
            case 3:
                Random.InitState(GlobalCS.StoryTime);
                Move_y = Random.Range(0.08f, 0.18f);
                break;
            case 4:
                Random.InitState(GlobalCS.StoryTime);
                Move_y = Random.Range(0.08f, 0.18f);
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
