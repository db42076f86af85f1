/*
 * Runs an enemy with 20 life that falls in jumps and fires single aimed shots. Start subscribes
 * Run to GlobalCS.GlobalUpDate_Enemy. Run moves the object itself with Translate instead of
 * MoveBase and snaps its position with GlobalCS.Rounding_Pos. It shoots only outside dialogue and
 * above y = -5, then calls the base trigger handlers.
 */
using UnityEngine;

public class EN_EX_001CS : EnemyBaseCS
{

    public GameObject Enemy_Shot_Effect;
    public GameObject DropItem;

    private float tama_ANG;  //弾のＸＹ分割角度
    private Quaternion tama_rotation;  //弾を出現させるときの角度

    void Start()
    {
        StartBase();

        tama_ANG = 0;
        enemy_r = 0.08f;

        Shot_Start_Time = 40;

        ReStart_Shot_Time = 35;

        //敵耐久力
        enemy_Life = 20;

        //敵動作管理
        GlobalCS.GlobalUpDate_Enemy += Run;

    }

    void Run()
    {
        //一時停止状態でなければ
        if (!GlobalCS.PauseFlag)
        {





            ////移動

            //下へ移動させる　フレーム固定
            move_y = -0.25f;

            //左右移動
            if (moveTime % 4 == 0) //４回に1度
            {
                // Movement happens only when moveTime is a multiple of 4, as a -0.25 step in y
                // plus random offsets; every other tick zeroes both axes. Seeding from
                // GlobalCS.StoryTime makes the offset repeat for the same story time, so these
                // enemies acting on the same tick drift alike. The seeding also resets
                // UnityEngine.Random for any other user.
                Random.InitState(GlobalCS.StoryTime);
                move_x += Random.Range(-0.175f, 0.175f);


                // A different seed gives y its own offset, so the y step ends between -0.35 and
                // -0.2.
                Random.InitState(GlobalCS.StoryTime * 2);
                move_y += Random.Range(-0.1f, 0.05f);
            }
            else
            {
                move_x = 0;
                move_y = 0;
            }
            moveTime++;

            //移動量を保存
            this.transform.Translate(move_x, move_y, 0);



            //位置座標を四捨五入して、キリの良い数値にする
            GlobalCS.Rounding_Pos(this.gameObject);


            //弾管理
            if (!GlobalCS.SpeakFlag)
            {
                //射撃
                Shot_Start_Time--;
                if (Shot_Start_Time <= 0)
                {
                    // At or below y = -5 it neither fires nor reloads, so the counter keeps
                    // falling.
                    if (this.transform.position.y > -5)
                    {
                        Shot_Start_Time = ReStart_Shot_Time;

                        //自機座標を取得、敵機の真正面方向に弾を撃ちだす
                        Vector3 shot_transform = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0) - this.transform.position).normalized;
                        tama_rotation = Quaternion.FromToRotation(Vector3.up, shot_transform);
                        tama_rotation.eulerAngles += new Vector3(0, 0, 180);

                        //射出
                        Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y - 0.5f, 0), tama_rotation);
                        //SE再生
                        GLSoundCS.Sound_ShotNomal = true;
                    }
                }
            }

            atari();
            atariStay2D();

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
