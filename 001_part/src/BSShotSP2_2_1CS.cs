/*
 * Enemy bullet with ENshot_r 0.055 whose Move_x and Move_y are both drawn in Start from
 * rank-dependent ranges, with Move_y positive. Run is then subscribed to the enemy-shot update and
 * calls RunBase, then the SpeakFlag branch, then the trigger check on unpaused ticks.
 */
using UnityEngine;

public class BSShotSP2_2_1CS : ENShotBaseCS
{

    // Use this for initialization
    void Start()
    {

        StartBase();

        ENshot_r = 0.055f;

        // Each draw is reseeded with GlobalCS.StoryTime, so shots created at the same StoryTime
        // get identical Move_x and Move_y, and both draws start from the same generator state.
        // Rank 4 gives Move_x within ±0.03 and Move_y 0.07 to 0.08. Rank 1 or any unlisted rank
        // widens these to ±0.06 and 0.05 to 0.16.
        switch (TitleCS.rankSelect)
        {

            case 4:
                Random.InitState(GlobalCS.StoryTime);
                Move_x = Random.Range(0.03f, -0.03f);
                Random.InitState(GlobalCS.StoryTime);
                Move_y = Random.Range(0.07f, 0.08f);
                break;
            case 3:
                Random.InitState(GlobalCS.StoryTime);
                Move_x = Random.Range(0.04f, -0.04f);
                Random.InitState(GlobalCS.StoryTime);
                Move_y = Random.Range(0.07f, 0.1f);
                break;
            case 2:
                Random.InitState(GlobalCS.StoryTime);
                Move_x = Random.Range(0.05f, -0.05f);
                Random.InitState(GlobalCS.StoryTime);
                Move_y = Random.Range(0.06f, 0.12f);
                break;
            case 1:
            default:
                Random.InitState(GlobalCS.StoryTime);
                Move_x = Random.Range(0.06f, -0.06f);
                Random.InitState(GlobalCS.StoryTime);
                Move_y = Random.Range(0.05f, 0.16f);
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
