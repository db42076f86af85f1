/*
 * Runs a spell bomb that sweeps upward at a fixed x of -3. Start marks a bomb as active, spawns
 * the Zone prefab once at the player's position and narrows the sprite. Each unpaused frame,
 * Update raises the sprite by 0.7 and wraps it back down while the 160-frame timer lasts. It
 * destroys the object once it passes y 32.
 */
using UnityEngine;

/// <summary>
/// spell bomb
/// バグるから廃止
/// </summary>
public class BombSpell : MonoBehaviour
{

    public GameObject Zone;

    float Move_x;
    float Move_y;
    float Scale_x; //爆弾のサイズ調整用
    /// <summary>
    /// Counts frames while unpaused; once it drops below 0 the wrap stops.
    /// </summary>
    int bombTime;

    void Start()
    {

        GlobalCS.BombRetryFlag = true;
        Move_x = -3f;
        Move_y = -32;
        bombTime = 160; //今のスペカの時間にしてる
        Instantiate(Zone, new Vector3(GlobalCS.Player_x, GlobalCS.Player_y, 0), transform.rotation); //当たり判定を出す
        Scale_x = 0.025f;
        transform.localScale = new Vector3(Scale_x, 1f, 1f);


    }

    void Update()
    {
        if (!GlobalCS.PauseFlag)
        {
            GlobalCS.ItemLineFlag = true; //爆弾出してる時は赤いボーダー出ないから強引に

            bombTime--;
            Move_y += 0.7f;
            transform.position = new Vector3(Move_x, Move_y, 0);

            // Example: starting from -32, the object reaches 7.18 after 56 frames (7.2). Each wrap
            // from -16.3 then takes 34 frames. Once bombTime is negative it is not wrapped and
            // climbs past 32.
            if (Move_y >= 7.18f && bombTime >= 0) //7.18にしてるのはこっから上に行かないようにしたいからです
            {
                Move_y = -16.3f;
            }

            if (Move_y > 32)
            {

                if (GlobalCS.Player_y <= 2)
                {
                    GlobalCS.ItemLineFlag = false;
                }
                GlobalCS.BombRetryFlag = false; //改めて爆弾の打ち合わせ出来ない子状態にしとく
                Destroy(gameObject);

            }

            // The width grows 0.025 per frame up to about 1.
            if (Scale_x <= 0.975f)
            { //サイズが97.5%以下の時2.5%ずつ拡大していく。爆弾のエフェクト演出
                Scale_x += 0.025f;
                transform.localScale = new Vector3(Scale_x, 1f, 1f);
            }
            else if (Scale_x >= 1f)
            {
                transform.localScale = new Vector3(1f, 1f, 1f); //最大になったらもう拡大させずそのまま

            }

        }
        else
        {
            transform.position = new Vector3(-50f, 0, 0); //自分だけ移動させた
        }

    }
}
