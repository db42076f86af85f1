/*
 * Runs an enemy with 80 life that sinks slowly and fires a full ring of twelve bullets at
 * 30-degree steps. Start sets the timers and subscribes Run to GlobalCS.GlobalUpDate_Enemy. Each
 * Run with PauseFlag clear moves the enemy down 0.05 through MoveBase and, outside dialogue,
 * counts down and fires, then calls the base trigger handlers. The ring's angles are fixed, so it
 * neither aims at the player nor rotates between volleys.
 */
using UnityEngine;

public class EN_EX_003CS : EnemyBaseCS
{

    public GameObject Enemy_Shot_Effect;
    public GameObject DropItem;

    private float tama_ANG;  //弾のＸＹ分割角度
    private Quaternion tama_rotation;  //弾を出現させるときの角度

    void Start()
    {
        StartBase();

        tama_ANG = 0;

        // With the decrement before the check, the first ring fires on the 30th counted Run, then
        // every 25.
        Shot_Start_Time = 30;

        ReStart_Shot_Time = 25;

        //敵耐久力
        enemy_Life = 80;

        //敵動作管理
        GlobalCS.GlobalUpDate_Enemy += Run;

    }

    /// <summary>
    /// Only move_y is set each tick; move_x is left as it is, so MoveBase gets whatever value it
    /// already holds.
    /// </summary>
    void Run()
    {
        //一時停止状態でなければ
        if (!GlobalCS.PauseFlag)
        {



            //下へ移動させる　フレーム固定
            move_y = -0.05f;

            //移動
            MoveBase();











            //弾管理
            if (!GlobalCS.SpeakFlag)
            {
                //射撃
                Shot_Start_Time--;
                if (Shot_Start_Time <= 0)
                {
                    // The reload comes first, so the interval is measured from the start of each
                    // volley.
                    Shot_Start_Time = ReStart_Shot_Time;

                    tama_ANG = 0;
                    // eulerAngles is assigned in full for every bullet, so no angle carries over
                    // between bullets. All twelve spawn at the enemy's own position; only their
                    // rotation differs.
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    //射出
                    Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y, 0), tama_rotation);

                    tama_ANG = 30; //弾のＸＹ分割角度
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    //射出
                    Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y, 0), tama_rotation);


                    tama_ANG = 60;  //弾のＸＹ分割角度
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    //射出
                    Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y, 0), tama_rotation);

                    tama_ANG = 90;  //弾のＸＹ分割角度
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    //射出
                    Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y, 0), tama_rotation);


                    tama_ANG = 120;  //弾のＸＹ分割角度
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    //射出
                    Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y, 0), tama_rotation);

                    tama_ANG = 150;  //弾のＸＹ分割角度
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    //射出
                    Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y, 0), tama_rotation);


                    tama_ANG = 180;  //弾のＸＹ分割角度
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    //射出
                    Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y, 0), tama_rotation);

                    tama_ANG = 210;  //弾のＸＹ分割角度
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    //射出
                    Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y, 0), tama_rotation);


                    tama_ANG = 240;  //弾のＸＹ分割角度
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    //射出
                    Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y, 0), tama_rotation);

                    tama_ANG = 270;  //弾のＸＹ分割角度
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    //射出
                    Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y, 0), tama_rotation);


                    tama_ANG = 300;  //弾のＸＹ分割角度
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    //射出
                    Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y, 0), tama_rotation);

                    // 330 ends the ring: 0 to 330 in 30-degree steps is twelve bullets covering
                    // the whole circle.
                    tama_ANG = 330;  //弾のＸＹ分割角度
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    //射出
                    Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y, 0), tama_rotation);


                    //SE再生
                    GLSoundCS.Sound_ShotNomal = true;
                }
            }

            // Hit checks run on every unpaused Run, during dialogue too.
            atari();
            atariStay2D();

        }

    }




    void atari()
    {
        // Passes Run and DropItem to the base enter handler; atariStay2D does the same with the
        // stay handler.
        OnTriggerEnter2DBase(Run, DropItem);
    }

    void atariStay2D()
    {
        OnTriggerStay2DBase(Run, DropItem);
    }





}
