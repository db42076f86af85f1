/*
 * Parents an object to DummyObj[0] and keeps it for 154 unpaused updates, then unsubscribes and
 * destroys it. On each update, Run also adds _local_Angles to its z angle.
 */
using UnityEngine;

public class BSShotSP_EX_3_1_nullCS : MonoBehaviour
{
    private GameObject[]            DummyObj;
    private int                     time;
    private float                   _local_Angles;

    void Start()
    {
        DummyObj = GlobalCS.DummyObj;
        transform.parent = DummyObj[0].transform;
        time = 0;
        GlobalCS.GlobalUpDate_Enemy_Shot += Run;
    }

    private void Run()
    {
        if (!GlobalCS.PauseFlag)
        {
            transform.eulerAngles += new Vector3(0.0f, 0.0f, _local_Angles);

            // time goes from 0 to 153. The following call removes the object, giving a lifetime of
            // 154 unpaused updates.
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
