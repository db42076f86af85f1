/*
 * Enemy object with 150 life and move_y -0.075, driven by Run on the enemy update. Each unpaused
 * tick it mirrors its angle at x ≥ 2.17 or x ≤ -8.46, translates, calls GlobalCS.Rounding_Pos, and
 * runs both trigger handlers with DropItem. Once GlobalCS.BossAttackNumber is no longer 4, it
 * spawns Enemy_Delete_Effect_local, unsubscribes Run and destroys itself.
 */
using UnityEngine;

public class BSShot3_3_3CS : EnemyBaseCS
{

    float Coordinate_ang;
    float tama_ANG;

    Quaternion tama_rotation;

    public GameObject DropItem;
    public GameObject Enemy_Delete_Effect_local;

    void Start()
    {

        StartBase();

        enemy_Life = 150;
        move_y = -0.075f;

        GlobalCS.GlobalUpDate_Enemy += Run;

    }

    void Run()
    {

        if (!GlobalCS.PauseFlag)
        {

            // There is no bounce limit here. Each tick spent past an edge mirrors the angle again,
            // so 30° turns to 330° and back if the object is still beyond the edge.
            if (transform.position.x >= 2.17f)
            {

                transform.eulerAngles = new Vector3(0, 0, 360 - transform.localEulerAngles.z);

            }
            else if (transform.position.x <= -8.46f)
            {

                transform.eulerAngles = new Vector3(0, 0, 360 - transform.localEulerAngles.z);

            }

            transform.Translate(move_x, move_y, 0);

            GlobalCS.Rounding_Pos(gameObject);
            atari();

            atariStay2D();


            if (GlobalCS.BossAttackNumber != 4)
            {

                Instantiate(Enemy_Delete_Effect_local, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
                GlobalCS.GlobalUpDate_Enemy -= Run;
                Destroy(gameObject);

            }

        }

    }

    void atari()
    {

        OnTriggerEnter2DBase(Run, DropItem);

    }

    void atariStay2D()
    {

        OnTriggerStay2DBase(Run, DropItem);

    }

}
