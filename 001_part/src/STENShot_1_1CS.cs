/*
 * Enemy bullet with hit radius 0.11 whose sideways and downward speeds are drawn from rank-based
 * ranges seeded by GlobalCS.StoryTime; each unpaused enemy-shot event call then runs the
 * ENShotBaseCS movement, removal and hit steps.
 */
using UnityEngine;

public class STENShot_1_1CS : ENShotBaseCS
{

    // Use this for initialization
    void Start()
    {
        StartBase();
        ENshot_r = 0.11f;
        // Of the shot classes here, only this one sets ShotStartTrigger, and it does so before the
        // speeds are drawn.
        ShotStartTrigger = 1;

        switch (TitleCS.rankSelect)
        {
            case 4:
                // Seeding with StoryTime before each draw ties Move_x and Move_y to the same first
                // random number, so shots started with equal StoryTime get identical velocities;
                // it also resets the shared Random state.
                Random.InitState(GlobalCS.StoryTime);
                Move_x = Random.Range(-0.05f, 0.05f);
                Random.InitState(GlobalCS.StoryTime);
                Move_y = Random.Range(-0.15f, -0.06f);
            break;
            case 3:
                Random.InitState(GlobalCS.StoryTime);
                Move_x = Random.Range(-0.05f, 0.05f);
                Random.InitState(GlobalCS.StoryTime);
                Move_y = Random.Range(-0.16f, -0.07f);
            break;
            case 2:
                Random.InitState(GlobalCS.StoryTime);
                Move_x = Random.Range(-0.05f, 0.05f);
                Random.InitState(GlobalCS.StoryTime);
                Move_y = Random.Range(-0.18f, -0.08f);
            break;
            case 1:
            default:
                Random.InitState(GlobalCS.StoryTime);
                // Move_x stays between -0.05 and 0.05 at every rank; only the downward range gets
                // faster from rank 4 to rank 1.
                Move_x = Random.Range(-0.05f, 0.05f);
                Random.InitState(GlobalCS.StoryTime);
                Move_y = Random.Range(-0.2f, -0.1f);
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
