/*
 * Runs an enemy with 120 life that slides left, waits, then drifts off to the upper right while
 * firing five-bullet fans. Start subscribes Run to GlobalCS.GlobalUpDate_Enemy. Run sets move_x
 * and move_y from moveTime and the enemy's position and applies them with MoveBase. Outside
 * dialogue it fires, then calls the base trigger handlers.
 */
using UnityEngine;

public class EN_EX_005CS : EnemyBaseCS
{

    public GameObject Enemy_Shot_Effect;
    public GameObject DropItem;

    private float tama_ANG;  //弾のＸＹ分割角度
    private Quaternion tama_rotation;  //弾を出現させるときの角度

    void Start()
    {
        StartBase();

        tama_ANG = 0;

        // The first fan fires on the 75th counted Run and then every 35.
        Shot_Start_Time = 75;

        ReStart_Shot_Time = 35;

        //敵耐久力
        enemy_Life = 120;

        //敵動作管理
        GlobalCS.GlobalUpDate_Enemy += Run;

    }

    void Run()
    {

        //一時停止状態でなければ
        if (!GlobalCS.PauseFlag)
        {

            //左へ移動  x=2付近まで移動させる
            if (this.transform.position.x >= 1.95 && moveTime >= 0.00f && moveTime <= 200f)
            {
                // The enemy moves left 0.05 per tick only while x is at least 1.95 and moveTime is
                // at most 200, so it stops near x = 1.95 or after 200 ticks, whichever comes
                // first.
                move_x = -0.05f;
            }
            else
            {
                move_x = 0;
            }

            //2回目の移動
            if (moveTime >= (800f))
            {
                // moveTime counts up to 800 and then stops. From then on every tick moves 0.05
                // right and 0.01 up, and this move_x replaces the one chosen above.
                move_x = 0.05f;
                move_y = 0.01f;
            }
            else
            {
                moveTime++;
            }

            //移動
            MoveBase();













            //弾管理
            if (!GlobalCS.SpeakFlag)
            {
                //射撃
                Shot_Start_Time--;
                if (Shot_Start_Time <= 0)
                {
                    Shot_Start_Time = ReStart_Shot_Time;

                    // Five angles from -50 to -130 in 20-degree steps form an 80-degree fan
                    // centred on -90, all spawned at the enemy's position.
                    tama_ANG = -50;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    //射出
                    Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y, 0), tama_rotation);

                    tama_ANG = -70; //弾のＸＹ分割角度
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    //射出
                    Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y, 0), tama_rotation);


                    tama_ANG = -90;  //弾のＸＹ分割角度
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    //射出
                    Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y, 0), tama_rotation);

                    tama_ANG = -110;  //弾のＸＹ分割角度
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    //射出
                    Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y, 0), tama_rotation);


                    tama_ANG = -130;  //弾のＸＹ分割角度
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    //射出
                    Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y, 0), tama_rotation);




                    //SE再生
                    GLSoundCS.Sound_ShotNomal = true;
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
