/*
 * Enemy bullet that starts with Move_x and Move_y at 0 and holds a second velocity drawn in Start
 * from rank-dependent ranges. After 100 unpaused updates Run copies that velocity into Move_x and
 * Move_y, then calls RunBase, the SpeakFlag branch and the trigger check as usual.
 */
using UnityEngine;

public class BSShotSP2_3_1CS : ENShotBaseCS
{

    /// <summary>
    /// Countdown to the velocity switch. It is reset to 100 each time it reaches 0.
    /// </summary>
    float Shot_Timer;
    /// <summary>
    /// Stored velocity. Fields start at 0, so the += in Start acts as a plain assignment.
    /// </summary>
    float Move_x_2;
    float Move_y_2;

    // Use this for initialization
    void Start()
    {

        StartBase();

        ENshot_r = 0.055f;

        // Rank 1 or any unlisted rank gives Move_x_2 within ±0.075 and Move_y_2 between -0.01 and
        // -0.15. Reseeding with StoryTime before each draw gives identical values to shots made at
        // the same StoryTime.
        switch (TitleCS.rankSelect)
        {

            case 4:
                Random.InitState(GlobalCS.StoryTime);
                Move_x_2 += Random.Range(0.04f, -0.04f);
                Random.InitState(GlobalCS.StoryTime);
                Move_y_2 += Random.Range(-0.01f, -0.08f);
                break;
            case 3:
                Random.InitState(GlobalCS.StoryTime);
                Move_x_2 += Random.Range(0.05f, -0.05f);
                Random.InitState(GlobalCS.StoryTime);
                Move_y_2 += Random.Range(-0.01f, -0.1f);
                break;
            case 2:
                Random.InitState(GlobalCS.StoryTime);
                Move_x_2 += Random.Range(0.065f, -0.065f);
                Random.InitState(GlobalCS.StoryTime);
                Move_y_2 += Random.Range(-0.01f, -0.125f);
                break;
            case 1:
            default:
                Random.InitState(GlobalCS.StoryTime);
                Move_x_2 += Random.Range(0.075f, -0.075f);
                Random.InitState(GlobalCS.StoryTime);
                Move_y_2 += Random.Range(-0.01f, -0.15f);
                break;

        }

        Move_x = 0;
        Move_y = 0;

        Shot_Timer = 100;
        GlobalCS.GlobalUpDate_Enemy_Shot += Run;

    }

    void Run()
    {

        if (!GlobalCS.PauseFlag)
        {

            // The decrement comes before the test, so the copy happens on the 100th unpaused
            // update. Later resets copy the same stored values again every 100 updates.
            Shot_Timer--;

            if (Shot_Timer <= 0)
            {
                Shot_Timer = 100;
                Move_x = Move_x_2;
                Move_y = Move_y_2;

            }

            // On the switching update, Move_x and Move_y already hold the new values when RunBase
            // runs.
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
