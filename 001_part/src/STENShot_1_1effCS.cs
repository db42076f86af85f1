/*
 * Spawner under DummyObj[0] that creates Shot on its first enemy-shot event call, then stays until
 * the fourth call before it unsubscribes and destroys itself.
 */
using UnityEngine;

public class STENShot_1_1effCS : MonoBehaviour
{

    int timer;

    public GameObject Shot;

    GameObject[] DummyObj;

    // Use this for initialization
    void Start()
    {
        timer = 0;
        DummyObj = GlobalCS.DummyObj;
        this.transform.parent = DummyObj[0].transform;
        GlobalCS.GlobalUpDate_Enemy_Shot += Run;
    }

    void Run()
    {
        // The spawn happens at once, on timer 0, rather than after the three-call wait used by the
        // spawner objects above.
        if (timer == 0)
        {
            Instantiate(Shot, new Vector3(this.transform.position.x, this.transform.position.y, this.transform.position.z), this.transform.localRotation);
        }
        if (timer >= 3)
        {
            GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
            Destroy(this.gameObject);
        }
        timer++;
    }
}
