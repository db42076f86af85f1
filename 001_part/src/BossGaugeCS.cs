/*
 * Scales the boss life bar in x by the ratio of GlobalCS.BossLifeGauge to a baseline captured when
 * the bar is armed, so it starts full and shrinks as life drops. GaugeFlag marks that a baseline
 * is held. It is cleared when life reaches zero, so the next phase captures its own full value.
 */
using UnityEngine;

public class BossGaugeCS : MonoBehaviour {
    private float Scale_x;
    private float Scale_Change;
    private float old_BossLifeGauge;

    private bool GaugeFlag;

    // Use this for initialization
    void Start () {
        GaugeFlag = false;
        Scale_Change = GlobalCS.BossLifeGauge;

        Scale_x = 1f;
    }
	
	// Update is called once per frame
	void Update () {
        if (GlobalCS.PauseFlag == false && GlobalCS.SpeakFlag == false)
        {

            if (GlobalCS.BossLifeGauge > 0f || old_BossLifeGauge > GlobalCS.BossLifeGauge)
            {
                if (GaugeFlag == false)
                {
                    GaugeFlag = true;
                    Scale_Change = GlobalCS.BossLifeGauge;
                }
            }

            old_BossLifeGauge = GlobalCS.BossLifeGauge;

            if (GlobalCS.BossLifeGauge > 0f)
            {
                // Baseline 500 with life 250 gives an x scale of 0.5.
                Scale_x = GlobalCS.BossLifeGauge / Scale_Change;
                transform.localScale = new Vector3(Scale_x, 0.3f, 0f);
            }
            else if (GlobalCS.BossLifeGauge <= 0f)
            {
                GaugeFlag = false;
                transform.localScale = new Vector3(0f, 0.3f, 0f);
            }

            // Outside boss stages, and for a mid-boss on stage 3, the shared gauge is forced to
            // zero and the bar collapses.
            if (GlobalCS.BossMediumStageFlag == false && GlobalCS.BossStageFlag == false)
            {
                GlobalCS.BossLifeGauge = 0;
                transform.localScale = new Vector3(0f , 0.3f, 0f);
            }
            else if (GlobalCS.BossMediumStageFlag == true && GlobalCS.StageFlag == 3)
            {
                GlobalCS.BossLifeGauge = 0;
                transform.localScale = new Vector3(0f, 0.3f, 0f);
            }
        }
        else
        {
            // Paused or speaking: the bar is hidden and the baseline is kept.
            transform.localScale = new Vector3(0f, 0.3f, 0f);
        }

    }
}
