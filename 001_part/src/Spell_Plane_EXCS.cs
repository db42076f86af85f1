/*
 * Scrolling spell-card backdrop for stage 6. While BossEffectSet is true it is made opaque and
 * moved 0.1 units along local z each unpaused frame. After 200 steps it jumps back 20 units, so
 * the movement loops; otherwise its alpha is set to 0. It destroys itself on any unpaused frame
 * where StageFlag is not 6.
 */
using UnityEngine;

public class Spell_Plane_EXCS : MonoBehaviour
{
    private float timer;
    private float Render_y;

    private MeshRenderer meshrender;

    private float y_move_01;
    private float y_move_02;
    // Use this for initialization
    void Start()
    {
        timer = 0;
        Render_y = 0;

        y_move_01 = 20.0f;
        y_move_02 = 0.1f;
    }

    // Update is called once per frame
    void Update()
    {
        if (GlobalCS.PauseFlag == false)
        {
            if (GlobalCS.BossEffectSet == true)
            {
                MeshRenderer meshrender = GetComponent<MeshRenderer>();
                meshrender.material.color = new Color(1f, 1f, 1f, 1f);

                // 20 / 0.1 = 200 steps. On the next frame the plane returns exactly the 20 units
                // it travelled.
                if (Render_y >= y_move_01 / y_move_02)
                {
                    Render_y = 0f;
                    transform.Translate(0, 0, -1f * y_move_01);
                }
                else
                {
                    Render_y = Render_y + 1.0f;
                    transform.Translate(0, 0, y_move_02);
                }
            }
            else
            {
                MeshRenderer meshrender = GetComponent<MeshRenderer>();
                meshrender.material.color = new Color(1f, 1f, 1f, 0f);
            }

            if (GlobalCS.StageFlag != 6)
            {
                Destroy(gameObject);
            }
        }
    }
}
