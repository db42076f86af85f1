/*
 * Effect that fades in and shrinks over 45 unpaused updates. On the next update it spawns Shot at
 * its position and localRotation, then unsubscribes and destroys itself.
 */
using UnityEngine;

public class BSShotSP2_2_2effCS : MonoBehaviour {

    int timer;
    int timer_2;
    float color;
    float Scale_xy;
    float Scale_xy_2;
    public GameObject Shot;
    GameObject[] DummyObj;

    // Use this for initialization
    void Start()
    {

        // Scale starts at 10 and loses Scale_xy / timer_2 = 10 / 45, about 0.222, per update. That
        // brings it to about 0 when timer reaches 0.
        Scale_xy = 10;
        Scale_xy_2 = 10;

        timer = 45;
        timer_2 = timer;

        color = 0.0f;

        DummyObj = GlobalCS.DummyObj;
        transform.parent = DummyObj[0].transform;
        // Starts fully transparent.
        GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
        GlobalCS.GlobalUpDate_Enemy_Shot += Run;

    }

    void Run()
    {

        if (!GlobalCS.PauseFlag)
        {

            // Timer is tested before it is lowered, so the spawn comes on the 46th unpaused
            // update, after 45 decrements.
            if (timer <= 0)
            {

                Instantiate(Shot, new Vector3(transform.position.x, transform.position.y, transform.position.z), transform.localRotation);

                GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
                Destroy(gameObject);

            }
            else
            {

                // Alpha climbs 0.05 per update while color ≤ 1, so after about 21 updates the else
                // branch holds it at 1.
                if (color <= 1.0f)
                {

                    color += 0.05f;
                    GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, color);

                }
                else
                {

                    GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);

                }

                timer--;
                Scale_xy_2 -= Scale_xy / timer_2;
                transform.localScale = new Vector3(Scale_xy_2, Scale_xy_2, 1);


            }

        }

    }

}
