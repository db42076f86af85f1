/*
 * Runs an enemy with 20 life that alternates between waiting and homing on the player, and fires
 * five-way fans aimed at the player. Start sets a 115-tick reload and subscribes Run to
 * GlobalCS.GlobalUpDate_Enemy. Run picks move_x and move_y from moveTime and applies them with
 * MoveBase. Outside dialogue it handles the fan, then calls the base trigger handlers.
 * Shot_Start_Time is not set here, so the first fan's timing depends on its value after StartBase.
 */
using UnityEngine;

public class EN_EX_002CS : EnemyBaseCS
{

    public GameObject Enemy_Shot_Effect;
    public GameObject DropItem;

    private float Coordinate_ang; //自機追跡用座標管理
    private float tama_ANG;  //弾のＸＹ分割角度


    private Quaternion tama_rotation;  //弾を出現させるときの角度

    void Start()
    {
        StartBase();

        ReStart_Shot_Time = 115;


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


            // moveTime cycles from 0 to 100. Below 50 the enemy holds still; from 50 to 100 it
            // moves 0.075 per tick, homing while the player is lower and falling straight down
            // otherwise. At 101 the counter resets to 0 and becomes 1, and that tick keeps the
            // previous move values.
            if (moveTime >= 50 && moveTime <= 100)
            {
                if (GlobalCS.Player_y < this.transform.position.y)
                {
                    //自機追跡を行う
                    Coordinate_ang = Mathf.Atan2(GlobalCS.Player_y - this.transform.position.y, GlobalCS.Player_x - this.transform.position.x);
                    // Atan2 gives the direction to the player in radians; cos and sin turn it into
                    // a step of length 0.075.
                    move_x = Mathf.Cos(Coordinate_ang) * 0.075f;
                    move_y = Mathf.Sin(Coordinate_ang) * 0.075f;
                }
                else
                {
                    move_x = 0;
                    move_y = -0.075f;
                }
            }
            else if (moveTime > 100)
            {
                moveTime = 0;
            }
            else
            {
                move_y = 0;
                move_x = 0;
            }

            moveTime++;


            //移動
            MoveBase();








            //弾管理
            if (!GlobalCS.SpeakFlag)
            {
                Shot_Start_Time--;
                if (Shot_Start_Time <= 0)
                {
                    // The reload happens even at or below y = -5, so the enemy keeps its rhythm
                    // there without firing.
                    Shot_Start_Time = ReStart_Shot_Time;
                    if (this.transform.position.y >= -5)
                    {
                        //自機座標を取得、敵機の真正面方向に弾を撃ちだす
                        Vector3 shot_transform = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0) - this.transform.position).normalized;
                        tama_rotation = Quaternion.FromToRotation(Vector3.up, shot_transform);
                        tama_rotation.eulerAngles += new Vector3(0, 0, 180);

                        //射出
                        Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y - 0.5f, 0), tama_rotation);




                        // The additions accumulate: the two -15 steps put bullets at -15 and -30
                        // degrees from the aimed direction.
                        tama_ANG = -15;  //弾のＸＹ分割角度
                        tama_rotation.eulerAngles += new Vector3(0, 0, tama_ANG);
                        //射出
                        Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y - 0.5f, 0), tama_rotation);


                        tama_ANG = -15;  //弾のＸＹ分割角度
                        tama_rotation.eulerAngles += new Vector3(0, 0, tama_ANG);
                        //射出
                        Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y - 0.5f, 0), tama_rotation);




                        // The aim is rebuilt so the +15 steps start from the centre again, giving
                        // +15 and +30 and completing a fan of 0, ±15 and ±30.
                        tama_rotation = Quaternion.FromToRotation(Vector3.up, shot_transform);
                        tama_rotation.eulerAngles += new Vector3(0, 0, 180);


                        tama_ANG = 15;  //弾のＸＹ分割角度
                        tama_rotation.eulerAngles += new Vector3(0, 0, tama_ANG);
                        //射出
                        Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y - 0.5f, 0), tama_rotation);


                        tama_ANG = 15;  //弾のＸＹ分割角度
                        tama_rotation.eulerAngles += new Vector3(0, 0, tama_ANG);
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
