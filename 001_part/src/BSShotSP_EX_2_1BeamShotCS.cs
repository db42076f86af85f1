/*
 * Fires a stationary big beam with teihen 0.5, takasa 27 and deleteTime 100. The beam is tied to
 * boss attack 12. Each unpaused update, Run hands itself to the base step, talk-mode removal and
 * hit test. The beam then destroys itself once the attack number moves on.
 */
using UnityEngine;
using UnityEngine.UI;

/*ビーム発射の部分：ここでバとドが分かれる。２つ目ビーム0.5,27*/
public class BSShotSP_EX_2_1BeamShotCS : ENShotBase_BigBeamCS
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

            // As soon as the boss moves to any attack other than 12, the beam unsubscribes and is
            // destroyed, even if its deleteTime has not run out.
            if (GlobalCS.BossAttackNumber != 12)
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
