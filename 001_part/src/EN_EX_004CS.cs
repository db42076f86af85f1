/*
 * Runs an enemy with 80 life that sinks 0.05 per tick and fires a fixed twelve-bullet ring from
 * its centre. Start sets the first shot at 30 ticks and the reload at 25, then subscribes Run to
 * GlobalCS.GlobalUpDate_Enemy. Run does nothing while PauseFlag is set. Otherwise it moves through
 * MoveBase, fires only when SpeakFlag is clear, and always calls the base trigger handlers last.
 */
using UnityEngine;

public class EN_EX_004CS : EnemyBaseCS
{

    public GameObject Enemy_Shot_Effect;
    public GameObject DropItem;

    private float tama_ANG;  //弾のＸＹ分割角度
    private Quaternion tama_rotation;  //弾を出現させるときの角度

    void Start()
    {
        StartBase();

        tama_ANG = 0;

        // The counter drops before its check, so this gives a first volley on the 30th counted
        // Run.
        Shot_Start_Time = 30;

        ReStart_Shot_Time = 25;

        //敵耐久力
        enemy_Life = 80;

        //敵動作管理
        GlobalCS.GlobalUpDate_Enemy += Run;

    }

    /// <summary>
    /// Movement only writes move_y; move_x keeps whatever value it already has when MoveBase
    /// applies it.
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
                    // The counter is reloaded before the bullets spawn, so volleys stay 25 counted
                    // ticks apart.
                    Shot_Start_Time = ReStart_Shot_Time;

                    tama_ANG = 0;
                    // Each bullet gets a freshly assigned rotation at the enemy's position, so the
                    // angles 0, 30, …, 330 do not depend on each other.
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

                    // The twelfth direction; with 30-degree spacing the ring closes back at 0.
                    tama_ANG = 330;  //弾のＸＹ分割角度
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    //射出
                    Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y, 0), tama_rotation);


                    //SE再生
                    GLSoundCS.Sound_ShotNomal = true;
                }
            }

            // These run whenever PauseFlag is clear, regardless of SpeakFlag.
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
        // Same arguments as atari, routed to the base stay handler.
        OnTriggerStay2DBase(Run, DropItem);
    }





}
