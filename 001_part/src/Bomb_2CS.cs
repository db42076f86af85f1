/*
 * Runs a bomb effect that stays 1 unit above the player, driven by the GlobalUpDate_Player_Shot
 * tick. Start marks a bomb as active with GlobalCS.BombRetryFlag, plays the scene's "Particle
 * System", places the object and subscribes Run. Each unpaused tick, Run re-centres the object,
 * counts down 250 ticks and widens the sprite. At zero it clears the flags, unsubscribes and
 * destroys itself.
 */
using UnityEngine;
/// <summary>
/// Just Bomb_2
/// バグるから廃止
/// </summary>
public class Bomb_2CS : MonoBehaviour
{

    float Move_x;
    float Move_y;
    float Scale_x; //爆弾のサイズ調整用
    int bombTime;
    GameObject obj; //パーティクルシステム取ってくる
    ParticleSystem particle;

    void Start()
    {
        GlobalCS.BombRetryFlag = true; //カウント開始
        Move_x = GlobalCS.Player_x;
        Move_y = GlobalCS.Player_y + 1f; //プレイヤーの少し上から出したい
        bombTime = 250;
        // The scene needs an active object named "Particle System", or the GetComponent call on
        // obj throws.
        obj = GameObject.Find("Particle System");
        particle = obj.GetComponent<ParticleSystem>();
        particle.Play();
        Scale_x = 0.025f;
        transform.localScale = new Vector3(Scale_x, 1f, 1f); //爆発の演出をしたいので最初は小さくして、何行か下のif文で少しずつ大きくする
        // Setting the position here puts the object above the player before the first Run tick.
        transform.position = new Vector3(Move_x, Move_y, 0); //最初の一回も行う
        GlobalCS.GlobalUpDate_Player_Shot += Run;
    }

    void Run()
    {
        if (!GlobalCS.PauseFlag)
        {
            GlobalCS.ItemLineFlag = true; //爆弾出してる時は赤いボーダー出ないから強引に

            bombTime--;
            //抜刀項ににくっつけたい
            Move_x = GlobalCS.Player_x;
            Move_y = GlobalCS.Player_y + 1f;
            transform.position = new Vector3(Move_x, Move_y, 0);
            // The particles stop during the last ten ticks.
            if (bombTime <= 10 && particle != null)
            {
                particle.Stop();
            }

            if (bombTime <= 0)
            { //0になった時こいつを停止する

                // The border flag is cleared only when the player is at or below y 2.
                if (GlobalCS.Player_y <= 2)
                {
                    GlobalCS.ItemLineFlag = false;
                }

                GlobalCS.BombRetryFlag = false; //改めて爆弾の打ち合わせ出来ない子状態にしとく
                GlobalCS.GlobalUpDate_Player_Shot -= Run;
                Destroy(gameObject);

            }

            // The width grows by 0.025 per tick from 0.025, reaching about 1 after roughly 39
            // ticks.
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
            // While paused, the object is parked at x -50 and the countdown is held.
            transform.position = new Vector3(-50f, 0, 0); //自分だけ移動させた
        }

    }

}
