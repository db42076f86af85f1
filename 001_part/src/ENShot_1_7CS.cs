/*
 * Enemy bullet with hit radius 0.055 whose sideways and downward speeds are drawn from rank-based
 * ranges seeded by GlobalCS.StoryTime; each unpaused enemy-shot event call then runs the
 * ENShotBaseCS movement, removal and hit steps.
 */
using UnityEngine;

public class ENShot_1_7CS : ENShotBaseCS {

    // Use this for initialization
    void Start () {
        StartBase();
        ENshot_r = 0.055f;

        switch (TitleCS.rankSelect)
        {
            case 4:
                // Reseeding with StoryTime before each draw means Move_x and Move_y both come from
                // the first number of the same seed, so they are linked rather than independent,
                // and shots started with equal StoryTime get the same velocity; it also resets the
                // shared Random state.
                Random.InitState(GlobalCS.StoryTime);
                // The sideways range -0.02 to 0.05 is wider to the right, so this bullet can drift
                // either way.
                Move_x = Random.Range(-0.02f, 0.05f);
                Random.InitState(GlobalCS.StoryTime); 
                Move_y = Random.Range(-0.035f, -0.06f);
            break;
            case 3:
                Random.InitState(GlobalCS.StoryTime);
                Move_x = Random.Range(-0.02f, 0.05f);
                Random.InitState(GlobalCS.StoryTime); 
                Move_y = Random.Range(-0.045f, -0.075f);
            break;
            case 2:
                Random.InitState(GlobalCS.StoryTime);
                Move_x = Random.Range(-0.02f, 0.05f);
                Random.InitState(GlobalCS.StoryTime); 
                Move_y = Random.Range(-0.055f, -0.08f);
            break;
            case 1:
            // Any rankSelect other than 2, 3 or 4 takes this widest, fastest pair of ranges.
            default:
                Random.InitState(GlobalCS.StoryTime);
                Move_x = Random.Range(-0.03f, 0.06f);
                Random.InitState(GlobalCS.StoryTime); 
                Move_y = Random.Range(-0.065f, -0.1f);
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
