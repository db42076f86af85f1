/*
 * Delay spawner: it counts enemy-shot event calls under DummyObj[0] and on the fourth creates Shot
 * at its position, then leaves the event and destroys itself.
 */
using UnityEngine;

public class ENShot_1_7effCS : MonoBehaviour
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
            // Uses localRotation, which is relative to the DummyObj[0] parent set in Start.
            Instantiate(Shot, new Vector3(this.transform.position.x, this.transform.position.y, this.transform.position.z), this.transform.localRotation);
            GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
            Destroy(this.gameObject);
        }
        timer++;
    }
}
