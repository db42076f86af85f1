/*
 * Fires a stationary big beam that lasts only while GlobalCS.BossAttackNumber is 14. Start sets it
 * up and hooks Run into the shared enemy-shot update. Each unpaused update, Run steps the beam,
 * lets talk mode clear it and tests for hits.
 */
using UnityEngine;
using UnityEngine.UI;

public class BSShotSP_EX_1_1BeamShotCS : ENShotBase_BigBeamCS
{
    void Start()
    {
        GLSoundCS.Sound_ShotBeam_3 = true;
        teihen = 0.5f;
        takasa = 27.0f;

        StartBase();
        Move_x = 0.0f;
        Move_y = 0.0f;
        deleteTime = 150;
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

            if (GlobalCS.BossAttackNumber != 14)
            {
                // Run is unsubscribed before Destroy so that the shared event stops calling it on
                // a destroyed object.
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
