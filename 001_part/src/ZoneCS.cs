/*
 * Grows an invincibility zone on the GlobalUpDate_Player_Shot tick and publishes its centre and
 * radius through GlobalCS. The radius rises 0.5 per tick from 0.5, and the scale follows at twice
 * the radius.
 */
using UnityEngine;

/// <summary>
/// invincubleZone
/// バグるから廃止
/// </summary>
public class ZoneCS : MonoBehaviour
{


    float Scale_x_y; //爆弾のサイズ調整用
    bool bombFlag; //一回爆発した後そのままくっつくのでもう演出の判定が行われないんじゃないかなーという考え

    void Start()
    {
        Scale_x_y = 1;
        GlobalCS.invincibleZone_r = 0.5f;
        GlobalCS.invincibleZone_x = transform.position.x;
        GlobalCS.invincibleZone_y = transform.position.y;
        GlobalCS.GlobalUpDate_Player_Shot += Run;

    }

    void Run()
    { //爆弾のエフェクト演出
        transform.localScale = new Vector3(Scale_x_y, Scale_x_y, 1f);

        // Trace: at scale 40 (radius 20), one more step gives radius 20.5 and scale 41. That
        // resets the radius, unsubscribes Run and destroys the object. The scale shown lags the
        // radius by one tick.
        if (Scale_x_y <= 40f)
        {

            GlobalCS.invincibleZone_r += 0.5f;
            Scale_x_y = GlobalCS.invincibleZone_r * 2;
        }

        if (Scale_x_y > 40f)
        {
            GlobalCS.invincibleZone_r = 0;
            GlobalCS.GlobalUpDate_Player_Shot -= Run;
            Destroy(gameObject);

        }

    }
}
