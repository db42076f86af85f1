/*
 * Fires a wide stationary big beam that lasts only during boss attack 10. Start sets its size and
 * lifetime after StartBase and hooks Run into the shared enemy-shot update. Run steps the beam,
 * checks talk-mode removal and hits, and ends it when the attack changes.
 */
using UnityEngine;
using UnityEngine.UI;

public class BSShotSP_EX_3_1BeamShot : ENShotBase_BigBeamCS
{
    void Start()
    {
        GLSoundCS.Sound_ShotBeam_3 = true;
        // This beam is wider than the others here: teihen 3.5 and x_localScale 5.0, against 0.5
        // and 1.0 elsewhere.
        teihen = 3.5f;
        takasa = 29.5f;

        StartBase();
        Move_x = 0.0f;
        Move_y = 0.0f;
        deleteTime = 150;
        x_localScale = 5.0f;
        GlobalCS.GlobalUpDate_Enemy_Shot += Run;
    }


    void Run()
    {
        if (!GlobalCS.PauseFlag)
        {
            RunBase(Run);
            if (GlobalCS.SpeakFlag) { Shot_ExtinctionBase(Run); }
            EnterTrigger();

            if (GlobalCS.BossAttackNumber != 10)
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
