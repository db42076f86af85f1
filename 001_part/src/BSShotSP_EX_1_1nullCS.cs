/*
 * Parents an object to DummyObj[0] and turns it 65 degrees away from its spawn angle. It then
 * turns it back by 0.5 degrees per unpaused update and removes it after 154 updates. Which side of
 * x = -3 it spawns on picks the direction of the turn.
 */
using UnityEngine;

public class BSShotSP_EX_1_1nullCS : MonoBehaviour
{
    private GameObject[]            DummyObj;
    private int                     time;
    private float                   _local_Angles;

    void Start()
    {
        DummyObj = GlobalCS.DummyObj;
        transform.parent = DummyObj[0].transform;
        time = 0;
        switch (TitleCS.rankSelect)
        {
            case 1:
            case 2:
            case 3:
            case 4:
            default:
                // Every rank falls into this one branch. Left of x = -3, the object starts at its
                // spawn angle minus 65 and gains 0.5 per update. Elsewhere it is the mirror image.
                // Over 154 updates this gives a 77-degree sweep, ending 12 degrees past the spawn
                // angle.
                if (transform.position.x < -3.0f)
                {
                    _local_Angles = 0.5f;
                    transform.eulerAngles -= new Vector3(0.0f, 0.0f, 65.0f);
                }
                else
                {
                    _local_Angles = -0.5f;
                    transform.eulerAngles += new Vector3(0.0f, 0.0f, 65.0f);
                }
                break;
        }
        GlobalCS.GlobalUpDate_Enemy_Shot += Run;
    }

    private void Run()
    {
        if (!GlobalCS.PauseFlag)
        {
            transform.eulerAngles += new Vector3(0.0f, 0.0f, _local_Angles);

            // time counts from 0 up to 153. The call that finds 153 still rotates once before
            // removing the object.
            if (time > 152)
            {
                GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
                Object.Destroy(gameObject);
            }
            else
            {
                time++;
            }
        }
    }
}
