/*
 * Acts as a shrinking marker parented to DummyObj[0]. Over 40 unpaused updates it scales down. On
 * the next update it spawns three copies of Shot at its position, 120 degrees apart, and removes
 * itself. The starting angle of the fan comes from Unity's Random, seeded with GlobalCS.StoryTime.
 */
using UnityEngine;

public class BSShotSP_EX_5_1effCS : MonoBehaviour
{
    private float       scale_xy;
    private int         timer;
    public GameObject   Shot;
    private Quaternion  tama_rotation;
    private float       rotation_Start;
    private GameObject[] DummyObj;

    void Start()
    {
        // Seeding with StoryTime makes markers created at the same StoryTime pick the same angle.
        // It also resets Unity's shared Random state.
        Random.InitState(GlobalCS.StoryTime);
        rotation_Start = Random.Range(0.0f, 360.0f);
        timer = 40;
        // scale_xy keeps the starting count of 40 as the divisor, so the scale runs from 1.0 down
        // toward 0.
        scale_xy = timer;
        DummyObj = GlobalCS.DummyObj;
        transform.parent = DummyObj[0].transform;
        GlobalCS.GlobalUpDate_Enemy_Shot += Run;
    }

    private void Run()
    {
        if (!GlobalCS.PauseFlag)
        {
            if (timer == 0)
            {
                // The three spawns step tama_rotation by rotation_Start, then by 120, then by 120
                // again. The shots therefore sit at rotation_Start, +120 and +240 from that base.
                tama_rotation.eulerAngles += new Vector3(0, 0, rotation_Start);
                Instantiate(Shot, new Vector3(transform.position.x,
                                                    transform.position.y,
                                                    0.0f),
                                                    tama_rotation);

                tama_rotation.eulerAngles += new Vector3(0, 0, 120);
                Instantiate(Shot, new Vector3(transform.position.x,
                                                    transform.position.y,
                                                    0.0f),
                                                    tama_rotation);

                tama_rotation.eulerAngles += new Vector3(0, 0, 120);
                Instantiate(Shot, new Vector3(transform.position.x,
                                                    transform.position.y,
                                                    0.0f),
                                                    tama_rotation);
                GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
                Object.Destroy(gameObject);
            }
            else
            {
                // Scale is timer/40. For example, timer 40 gives 1.0, timer 20 gives 0.5 and timer
                // 1 gives 0.025.
                transform.localScale = new Vector3((float)timer / scale_xy, (float)timer / scale_xy, 1);
            }
            timer--;
        }
    }
}
