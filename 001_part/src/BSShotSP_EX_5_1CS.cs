/*
 * Runs an enemy shot that starts with Move_y at 0 and speeds up by 0.001 per unpaused update until
 * Move_y reaches -0.12. Move_x stays 0 the whole time. Each update checks talk-mode removal and
 * hits first, then adjusts the speed, then calls RunBase.
 */
using UnityEngine;
using UnityEngine.UI;

public class BSShotSP_EX_5_1CS : ENShotBaseCS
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
                local_Move_Max = -0.12f;
                Move_y = -0.0f;
                break;
            case 2:
                local_Move_Max = -0.12f;
                Move_y = -0.0f;
                break;
            case 3:
                local_Move_Max = -0.12f;
                Move_y = -0.0f;
                break;
            case 4:
                local_Move_Max = -0.12f;
                Move_y = -0.0f;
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

            // The limit is checked before the step, so Move_y can pass -0.12 by at most one step.
            // Example: 0 → -0.001 → … → about -0.12 after 120 updates. After that, the speed stays
            // fixed.
            if (local_Move_Max < Move_y)
            {
                Move_y = Move_y - local_Move_ksk;
            }

            // RunBase runs after the speed change, so it sees this update's Move_y.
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
