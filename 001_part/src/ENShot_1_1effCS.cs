/*
 * Delay spawner under DummyObj[0]: on the fourth GlobalUpDate_Enemy_Shot call it creates Shot at
 * its own position, unsubscribes Run and destroys itself.
 */
using UnityEngine;

public class ENShot_1_1effCS : MonoBehaviour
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
        if (timer >= 3)
        {
            // This one passes the world rotation, so any rotation of DummyObj[0] is included in
            // the new shot's angle.
            Instantiate(Shot, new Vector3(this.transform.position.x, this.transform.position.y, this.transform.position.z), this.transform.rotation);
            GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
            Destroy(this.gameObject);
        }
        timer++;
    }

}
