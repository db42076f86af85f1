/*
 * Drifts the sprite up 0.05 units every frame and fades its alpha linearly from 1 to 0 over 120
 * unpaused frames, then destroys it.
 */
using UnityEngine;

public class BossEffect_StandCS : MonoBehaviour
{

    private float time;
    private float time_2;
    private float color;
    private float Move_y;
    void Start()
    {
        time = 120f;
        time_2 = time;
        color = 1f;
        Move_y = 0.05f;
    }

    // Update is called once per frame
    void Update()
    {
        // The drift runs even while paused; only the fade stops.
        transform.Translate(0f,Move_y,0f);

        if (GlobalCS.PauseFlag == false)
        {
            if (time <= 0f)
            {
                Destroy(gameObject);
            }
            else
            {
                time--;
                color = time / time_2;

                GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, color);
            }
        }
    }
}
