/*
 * Boss aura. Each unpaused frame it grows in 0.025 steps, stopping near scale 2. It spins about
 * all three axes and is placed at GlobalCS.Boss_x minus 0.1 and Boss_y. It is destroyed once
 * BossEffectSet is false and it has grown to at least scale 1, about 40 frames in.
 */
using UnityEngine;

public class Boss_circleCS : MonoBehaviour
{

    private float Scale_Change;
    private float EffectTime;

    private float tama_ANG;
    private float tama_ANG_2;
    private Quaternion tama_rotation;
    void Start()
    {
        tama_ANG = 0;
        tama_ANG_2 = 0;

        Scale_Change = 0f;
        EffectTime = 1.0f;
    }

    // Update is called once per frame
    void Update()
    {
        if (GlobalCS.PauseFlag == false)
        {
            Scale_Change = Scale_Change + 0.025f;
            if (Scale_Change < 2f)
            {
                transform.localScale = new Vector3(Scale_Change, Scale_Change, 1f);
            }

            // The z angle is EffectTime times 3. Because EffectTime cycles 0 to 180, z runs 0 to
            // 540 degrees and wraps, while x and y keep rising by 0.25 degrees per frame.
            tama_ANG = EffectTime * 3;
            tama_ANG_2 = tama_ANG_2 + 0.25f;

            tama_rotation.eulerAngles = new Vector3(tama_ANG_2,tama_ANG_2, tama_ANG);
            transform.rotation = tama_rotation;
            transform.position = new Vector3(GlobalCS.Boss_x - 0.1f, GlobalCS.Boss_y, 1f);
            if (EffectTime == 180)
            {
                EffectTime = 0;
            }
            else
            {
                EffectTime = EffectTime + 1;
            }
            if (GlobalCS.BossEffectSet == false && Scale_Change >= 1f)
            {
                Destroy(gameObject);
            }
        }
    }
}
