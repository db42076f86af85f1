/*
 * Runs an enemy shot that starts at rest on y and speeds up by 0.001 per unpaused update until
 * Move_y reaches -0.18. Move_x is fixed at 0. Each update runs talk-mode removal and the hit test
 * before changing speed and calling RunBase.
 */
using UnityEngine;
using UnityEngine.UI;

/*5_1をコピペ*/
public class BSShotSP_EX_6_1CS : ENShotBaseCS
{
    private float local_Move_ksk;
    private float local_Move_Max;

    void Start()
    {
        local_Move_ksk = 0.001f;
        StartBase();
        ENshot_r = 0.5f;

        switch (TitleCS.rankSelect)
        {
            case 1:
            default:
                local_Move_Max = -0.18f;
                Move_y = 0.0f;
                break;
            case 2:
                local_Move_Max = -0.18f;
                Move_y = 0.0f;
                break;
            case 3:
                local_Move_Max = -0.18f;
                Move_y = 0.0f;
                break;
            case 4:
                local_Move_Max = -0.18f;
                Move_y = 0.0f;
                break;
        }

        Move_x = 0.0f;

        GlobalCS.GlobalUpDate_Enemy_Shot += Run;
    }


    void Run()
    {
        if (!GlobalCS.PauseFlag)
        {
            if (GlobalCS.SpeakFlag) { Shot_ExtinctionBase(Run); }
            EnterTrigger();

            // The limit is tested before subtracting, so Move_y can land one step beyond -0.18.
            // Starting from 0, it takes about 180 updates to reach the limit, and it stays fixed
            // after that.
            if (local_Move_Max < Move_y)
            {
                Move_y = Move_y + -local_Move_ksk;
            }

            // Because the speed changes before RunBase, this update's movement already uses the
            // new value.
            RunBase();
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
