/*
 * Fires a stationary big beam with teihen 0.5, takasa 27 and deleteTime 100. It lasts only during
 * boss attack 3. Each unpaused update, Run hands itself to the base step, talk-mode removal and
 * hit test. It then ends the beam once the attack number changes.
 */
using UnityEngine;
using UnityEngine.UI;

/*3位ボス(3_2)＊１発目*/
public class BSShot_EX_7_1ShotCS : ENShotBase_BigBeamCS
{
    void Start()
    {
        GLSoundCS.Sound_ShotBeam_3 = true;
        teihen = 0.5f;
        takasa = 27.0f;

        StartBase();
        Move_x = 0.0f;
        Move_y = 0.0f;
        deleteTime = 100;
        x_localScale = 1.0f;
        GlobalCS.GlobalUpDate_Enemy_Shot += Run;
    }


    void Run()
    {
        if (!GlobalCS.PauseFlag)
        {
            RunBase(Run);
            if (GlobalCS.SpeakFlag) { Shot_ExtinctionBase(Run); }
            EnterTrigger();

            // When the attack number leaves 3, the beam is removed on that same update, whatever
            // time it has left.
            if (GlobalCS.BossAttackNumber != 3)
            {
                GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
                Object.Destroy(gameObject);
            }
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
