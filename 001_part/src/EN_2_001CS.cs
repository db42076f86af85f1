/*
 * Drives an enemy ticked by GlobalCS.GlobalUpDate_Enemy that alternates between waiting and
 * lunging toward the player. It fires a five-shot fan aimed near the player on a rank-based
 * interval. Run sets move_x and move_y from the moveTime cycle and applies them through MoveBase.
 * It counts down the shot timer while no conversation runs, then runs the collision helpers.
 */
using UnityEngine;

public class EN_2_001CS : EnemyBaseCS
{
    public GameObject Enemy_Shot_Effect;
    public GameObject DropItem;

    //Y捻れ
    float Coordinate_ang;

    //弾の角度
    float tama_ANG;
    Quaternion tama_rotation;


    // Start is called before the first frame update
    void Start()
    {
        //開始時処理
        StartBase();
        // Sets the ticks between fans by rank; any other rank falls back to 100.
        switch (TitleCS.rankSelect)
        {
            case 1:
                ReStart_Shot_Time = 100;
                break;
            case 2:
                ReStart_Shot_Time = 110;
                break;
            case 3:
                ReStart_Shot_Time = 120;
                break;
            case 4:
                ReStart_Shot_Time = 150;
                break;
            default:
                ReStart_Shot_Time = 100;
                break;
        }
        enemy_Life = 20;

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
            if (moveTime >= 50 && moveTime <= 100)
            {
                //回転
                if (GlobalCS.Player_y < this.transform.position.y)
                {
                    Coordinate_ang = Mathf.Atan2((GlobalCS.Player_y - this.transform.position.y), (GlobalCS.Player_x - this.transform.position.x));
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

            //移動(MoveBase)
            MoveBase();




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
                    //発射間隔の調整

                    //画面の半分で発射
                    if (this.transform.position.y >= -5)
                    {
                        //旋回発射
                        Vector3 Direction = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0) - this.transform.position).normalized;

                        //弾のベクトル方向に回転
                        tama_rotation = Quaternion.FromToRotation(Vector3.up, Direction);
                        tama_rotation.eulerAngles += new Vector3(0, 0, 180);


                        Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y - 0.5f, 0), tama_rotation);
                        // Each += builds on the last rotation, so the first three shots are at 0,
                        // -15 and -30 degrees from the aim.
                        tama_ANG = -15;
                        tama_rotation.eulerAngles += new Vector3(0, 0, tama_ANG);

                        Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y - 0.5f, 0), tama_rotation);
                        tama_ANG = -15;
                        tama_rotation.eulerAngles += new Vector3(0, 0, tama_ANG);

                        Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y - 0.5f, 0), tama_rotation);




                        //弾のベクトル方向に回転
                        tama_rotation = Quaternion.FromToRotation(Vector3.up, Direction);
                        tama_rotation.eulerAngles += new Vector3(0, 0, 180);
                        tama_ANG = 15;
                        tama_rotation.eulerAngles += new Vector3(0, 0, tama_ANG);

                        Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y - 0.5f, 0), tama_rotation);
                        tama_ANG = 15;
                        tama_rotation.eulerAngles += new Vector3(0, 0, tama_ANG);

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
