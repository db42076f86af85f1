/*
 * Places one Shot at this object's position when timer is 0. It unsubscribes Run and destroys
 * itself when timer reaches 3; paused updates do not advance timer.
 */
using UnityEngine;

public class BSShot3_2_2effCS : MonoBehaviour {

    int timer;
    public GameObject Shot;
    GameObject[] DummyObj;

    // Use this for initialization
    void Start()
    {

        timer = 0;
        DummyObj = GlobalCS.DummyObj;
        // The new parent DummyObj[0] is the frame the later localRotation is measured in.
        transform.parent = DummyObj[0].transform;
        GlobalCS.GlobalUpDate_Enemy_Shot += Run;

    }

    void Run()
    {

        if (!GlobalCS.PauseFlag)
        {

            if (timer == 0)
            {

                Instantiate(Shot, new Vector3(transform.position.x, transform.position.y, transform.position.z), transform.localRotation);

            }

            if (timer >= 3)
            {

                GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
                Destroy(gameObject);

            }

            timer++;

        }

    }

}
