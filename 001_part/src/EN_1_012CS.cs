/*
 * Drives a small enemy ticked by GlobalCS.GlobalUpDate_Enemy. Start sets its life, first shot
 * delay and rank-based interval, then subscribes Run. Run lowers the enemy onto the field for 30
 * ticks, then counts a wander phase in moveTime2: it halts every 40 ticks and takes a new seeded
 * velocity every 120. After 240 wander ticks it drifts toward negative x. While no conversation
 * runs, it fires volleys of three shots at seeded random angles, then runs the collision helpers.
 */
using UnityEngine;

public class EN_1_012CS : EnemyBaseCS
{
    public GameObject Enemy_Shot_Effect;
    public GameObject DropItem;

    // _time
    int moveTime2;

    //弾の角度
    float tama_ANG;
    Quaternion tama_rotation;


    // Start is called before the first frame update
    void Start()
    {
        //開始時処理
        StartBase();
        tama_ANG = 0;
        moveTime2 = 0;
        // This is assigned after StartBase, so the first volley comes on the 35th tick counted
        // outside conversation.
        Shot_Start_Time = 35;
        // Sets the volley interval by rank; any unknown rank uses the rank 1 value of 15.
        switch (TitleCS.rankSelect)
        {
            case 1:
                ReStart_Shot_Time = 15;
                break;
            case 2:
                ReStart_Shot_Time = 20;
                break;
            case 3:
                ReStart_Shot_Time = 30;
                break;
            case 4:
                ReStart_Shot_Time = 45;
                break;
            default:
                ReStart_Shot_Time = 15;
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
            if (moveTime < 30)
            {
                moveTime++;
                //敵移動
                move_y = -0.05f;
            }
            else
            {
                moveTime2++;
            }

            if (moveTime2 <= 240)
            {
                /**
                 * 移動
                 */
                //停止
                if (moveTime >= 30 && moveTime2 % 40 == 0)
                {
                    move_x = 0;
                    move_y = 0;
                }
                //x軸移動
                if (moveTime >= 30 && moveTime2 % 120 == 0)
                {
                    //x軸移動
                    Random.InitState(GlobalCS.StoryTime);
                    move_x = Random.Range(-0.1f, -0.2f);
                    Random.InitState(GlobalCS.StoryTime + 1);
                    move_y = Random.Range(-0.05f, -0.1f);
                    Random.InitState(GlobalCS.StoryTime + 2);
                    move_x = move_x + Random.Range(0.1f, 0.2f);
                    Random.InitState(GlobalCS.StoryTime + 3);
                    move_y = move_y + Random.Range(0.05f, 0.1f);
                }
            }
            else
            {
                /**
                 * 移動
                 */
                //停止
                if (moveTime >= 30 && moveTime2 % 40 == 0)
                {
                    move_x = 0;
                    move_y = 0;
                }
                //x軸移動
                if (moveTime >= 30 && moveTime2 % 120 == 0)
                {
                    //x軸移動
                    Random.InitState(GlobalCS.StoryTime);
                    move_x = Random.Range(-0.03f, -0.07f);
                    Random.InitState(GlobalCS.StoryTime + 1);
                    move_y = Random.Range(-0.05f, -0.1f);
                    Random.InitState(GlobalCS.StoryTime + 2);
                    move_y = move_y + Random.Range(0.05f, 0.1f);
                }

            }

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
                    //弾のベクトル方向に回転
                    Random.InitState(GlobalCS.StoryTime);
                    tama_ANG = Random.Range(0.0f, 360.0f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);

                    // Each shot spawns 0.5 below the enemy's centre.
                    Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y - 0.5f, 0), tama_rotation);

                    Random.InitState(GlobalCS.StoryTime + 10);
                    tama_ANG = Random.Range(0.0f, 360.0f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);

                    Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y - 0.5f, 0), tama_rotation);

                    Random.InitState(GlobalCS.StoryTime + 20);
                    tama_ANG = Random.Range(0.0f, 360.0f);
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    
                    Instantiate(Enemy_Shot_Effect, new Vector3(this.transform.position.x, this.transform.position.y - 0.5f, 0), tama_rotation);

                    //SE
                    GLSoundCS.Sound_ShotNomal = true;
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
