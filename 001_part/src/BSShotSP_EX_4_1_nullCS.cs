using UnityEngine;

/// <summary>
/// Parents an object to DummyObj[0] and keeps it for a fixed number of unpaused updates before
/// unsubscribing and destroying it. Nothing else happens to it.
/// </summary>
public class BSShotSP_EX_4_1_nullCS : MonoBehaviour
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
            // time climbs from 0 to 68 over 68 calls, and the 69th unpaused call removes the
            // object.
            if (time > 67)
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
