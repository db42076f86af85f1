/*
 * Drives an enemy ticked by GlobalCS.GlobalUpDate_Enemy that steps down, pauses, slides toward the
 * player's side and pauses again in a repeating cycle. While no conversation runs and y is at
 * least -5, it fires a fixed pair of shots angled -5 and +5 degrees on a rank-based interval.
 * Movement goes through MoveBase, and each tick ends with the collision helpers.
 */
using UnityEngine;

public class EN_2_002CS : EnemyBaseCS
{
    public GameObject Enemy_Shot_Effect;
    public GameObject DropItem;

    //X座標切り替え
    bool x_point;

    //弾の角度
    float tama_ANG;
    Quaternion tama_rotation;


    // Start is called before the first frame update
    void Start()
    {
        //開始時処理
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
        enemy_Life = 150;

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
                move_x = 0;
                move_y = -0.075f;

            }
            else if (moveTime > 150 && moveTime <= 200)
            {
                //X座標判定(左半分と右半分で異なることを認識　一回のみ)
                if (GlobalCS.Player_x > this.transform.position.x && x_point == false)
                {
                    x_point = true;
                    move_x = 0.05f;

                }
                if (GlobalCS.Player_x <= this.transform.position.x && x_point == false)
                {
                    x_point = true;
                    move_x = -0.05f;

                }
                move_y = 0;
            }
            else if (moveTime > 200)
            {
                // Clearing the latch lets the next cycle choose again. On this tick the slide step
                // stays in move_x and move_y.
                x_point = false;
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
                        //プレイヤーから見て斜めに発射
                        tama_ANG = -5;
                        tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);

                        Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y - 0.5f, 0), tama_rotation);
                        tama_ANG = 5;
                        tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);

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
