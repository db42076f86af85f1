/*
 * Parents an object to DummyObj[0] and turns it 30 degrees. It then swings back by 0.5 degrees per
 * unpaused update for 104 updates, then removes itself. The sign of its starting rotation decides
 * which way it swings.
 */
using UnityEngine;

public class BSShotSP_EX_2_1_nullCS : MonoBehaviour
{
    private GameObject[]            DummyObj;
    private int                     time;
    private float                   _local_Angles;

    void Start()
    {
        DummyObj = GlobalCS.DummyObj;
        // Parenting happens first, so the localRotation read below is measured against
        // DummyObj[0].
        transform.parent = DummyObj[0].transform;
        time = 0;

        switch (TitleCS.rankSelect)
        {
            case 1:
            case 2:
            case 3:
            case 4:
            default:
                // A negative quaternion z means a negative z angle. In that case the object starts
                // 30 degrees further in that direction and then turns by +0.5 per update.
                // Otherwise it is the mirror image. Over 104 updates it sweeps 52 degrees, ending
                // 22 degrees past its spawn angle.
                if (transform.localRotation.z < 0.0f)
                {
                    _local_Angles = 0.5f;
                    transform.eulerAngles -= new Vector3(0.0f, 0.0f, 30.0f);
                }
                else
                {
                    _local_Angles = -0.5f;
                    transform.eulerAngles += new Vector3(0.0f, 0.0f, 30.0f);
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

            // time counts 0 to 103; the 104th call rotates once more and then removes the object.
            if (time > 102)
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
