/*
 * Drives an enemy ticked by GlobalCS.GlobalUpDate_Enemy that enters moving up for 81 ticks, makes
 * a quarter turn, then circles with no end. It moves itself with transform.Translate and
 * GlobalCS.Rounding_Pos. While moveTime is at most 170 and no conversation runs, it fires single
 * shots aimed near the player on a rank-based interval. It then runs the collision helpers.
 */
using UnityEngine;

public class EN_2_007CS : EnemyBaseCS
{
    public GameObject Enemy_Shot_Effect;
    public GameObject DropItem;

    //移動Xを円状に回すために使用
    float move_x_2;

    //弾の角度
    float tama_ANG;
    Quaternion tama_rotation;


    // Start is called before the first frame update
    void Start()
    {
        //開始時処理
        move_x_2 = 270;
        StartBase();

        switch (TitleCS.rankSelect)
        {
            case 1:
                ReStart_Shot_Time = 10;
                break;
            case 2:
                ReStart_Shot_Time = 20;
                break;
            case 3:
                ReStart_Shot_Time = 30;
                break;
            case 4:
                ReStart_Shot_Time = 40;
                break;
            default:
                ReStart_Shot_Time = 10;
                break;
        }
        enemy_Life = 125;

        GlobalCS.GlobalUpDate_Enemy += Run;
    }

    void Run()
    {

        //ポーズでなければ
        if (!GlobalCS.PauseFlag)
        {
            /**
             * 移動
             */
            if (moveTime <= 80)
            {
                move_y = 0.1f;

            }
            else if (moveTime > 80 && moveTime <= 170)
            {
                //　サイン、コサイ上半円に移動
                move_x = 0.07f * Mathf.Cos(move_x_2 * Mathf.PI / 180);
                move_y = -(0.1f * Mathf.Sin(move_x_2 * Mathf.PI / 180));
                //カウント減算
                move_x_2--;
            }
            else if (moveTime > 170)
            {
                //　サイン、コサイ上半円に移動
                move_x = 0.07f * Mathf.Cos(move_x_2 * Mathf.PI / 180);
                move_y = 0.1f * Mathf.Sin(move_x_2 * Mathf.PI / 180);
                //カウント減算
                move_x_2--;

            }

            moveTime++;

            //位置を動かす
            transform.Translate(move_x, move_y, 0);
            //範囲外に出ないように処理
            GlobalCS.Rounding_Pos(this.gameObject);




            /**
            * 弾の発射
            */
            //会話中でなければ
            if (!GlobalCS.SpeakFlag)
            {

                //発射カウント進める
                Shot_Start_Time--;

                //発射
                if (Shot_Start_Time <= 0)
                {
                    Shot_Start_Time = ReStart_Shot_Time;

                    //画面の半分で発射
                    if (moveTime <= 170)
                    {
                        //旋回発射
                        Vector3 Direction = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0) - this.transform.position).normalized;

                        //弾のベクトル方向に回転
                        tama_rotation = Quaternion.FromToRotation(Vector3.up, Direction);
                        tama_rotation.eulerAngles += new Vector3(0, 0, 180);

                        Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y - 0.5f, 0), tama_rotation);

                        //SE
                        GLSoundCS.Sound_ShotNomal = true;
                    }

                }
            }


            //当たり判定
            atari();
            atariStay2D();
        }
    }

    //当たり判定(GP4と敵テスト)
    void atari()
    {
        //インスペクターでセットしたドロップアイテム_１
        OnTriggerEnter2DBase(Run, DropItem);
    }

    //当たり判定ステイ
    void atariStay2D()
    {
        //インスペクターでセットしたドロップアイテム_１
        OnTriggerStay2DBase(Run, DropItem);
    }
}
