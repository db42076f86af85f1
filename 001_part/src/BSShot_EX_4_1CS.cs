/*
 * Runs an enemy shot whose Move_y starts at -0.06 and grows more negative over time. Count tracks
 * unpaused updates, and Move_up_y is added to Move_y on every second one. The speed change happens
 * before RunBase, followed by talk-mode removal and the hit test.
 */
using UnityEngine;
using UnityEngine.UI;

/*上下に動く落下型弾(1つだけ)*/
public class BSShot_EX_4_1CS : ENShotBaseCS
{
    private float       Move_up_y;          //上下に動くスピード
    private int         Count;


    void Start()
    {
        StartBase();
        ENshot_r = 0.055f;

        switch (TitleCS.rankSelect)
        {
            case 1:
            default:
                Move_y = -0.06f;
                Move_up_y  = -0.005f;
                break;
            case 2:
                Move_y = -0.06f;
                Move_up_y  = -0.005f;
                break;
            case 3:
                Move_y = -0.06f;
                Move_up_y  = -0.005f;
                break;
            case 4:
                Move_y = -0.06f;
                Move_up_y  = -0.005f;
                break;
        }

        // Count starts at 0, so the first update (Count 1) leaves the speed alone and the second
        // applies the first step.
        Count = 0;
        Move_x = 0.0f;

        GlobalCS.GlobalUpDate_Enemy_Shot += Run;
    }


    void Run()
    {
        if (!GlobalCS.PauseFlag)
        {
            Count++;

            // On even counts Move_y gains -0.005, with no limit. Example: after 100 unpaused
            // updates, Move_y = -0.06 + 50 × -0.005 = -0.31.
            if (Count % 2 == 0)
            {
                Move_y = Move_y + Move_up_y;
            }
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
