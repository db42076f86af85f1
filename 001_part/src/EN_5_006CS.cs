/*
 * Controls an enemy with 4000 life that descends to y = 4, holds there while a 600-tick counter
 * runs down, then climbs away, firing rotating rings and an aimed shot. Start takes rank-dependent
 * reload times from TitleCS.rankSelect and subscribes Run to GlobalCS.GlobalUpDate_Enemy, so all
 * behaviour happens in Run whenever that event fires and PauseFlag is clear. Each Run sets the
 * move values, applies them through MoveBase, then, outside dialogue, counts down both shot
 * timers, and ends with the two hit-check wrappers. The four ring volleys share tama_ANG,
 * tama_ANG_2 and tama_rotation, which the aimed shot also overwrites.
 */
using UnityEngine;

public class EN_5_006CS : EnemyBaseCS
{

    public GameObject Enemy_Shot_Effect;
    public GameObject Enemy_Shot_Effect_2;
    public GameObject DropItem;

    private float tama_ANG;  //弾のＸＹ分割角度
    /// <summary>
    /// Base angle for all four ring volleys of one cycle; it rises by 10 degrees each time the main
    /// counter expires, so each cycle's rings are turned relative to the last.
    /// </summary>
    private float tama_ANG_2;  //開始角度
    private Quaternion tama_rotation;  //弾を出現させるときの角度
    private float Shot_Start_Time_2;      //射撃開始までの時間
    private float ReShot_Start_Time_2;      //射撃開始までの時間

    /// <summary>
    /// Starts at 600 and drops by one per unpaused Run; once it is negative the enemy climbs.
    /// </summary>
    private int local_timer;



    void Start()
    {
        StartBase();

        tama_ANG = 0;
        tama_ANG_2 = 0;
        // Because the decrement comes before each check, the first ring fires on the 15th counted
        // Run and the aimed shot first fires on the 80th.
        Shot_Start_Time = 30;
        Shot_Start_Time_2 = 80;

        ////ランクによる初速の判定
        switch (TitleCS.rankSelect)
        {
            // Higher ranks lengthen both reloads: rank 4 restarts the ring cycle at 90 and the
            // aimed shot at 12, while rank 1 and any unlisted value get 60 and 6.
            case 4://アルティメットＤＢＺ
                ReStart_Shot_Time = 90;
                ReShot_Start_Time_2 = 12;
                break;

            case 3://パープル
                ReStart_Shot_Time = 80;
                ReShot_Start_Time_2 = 10;
                break;

            case 2://激闘ブルー
                ReStart_Shot_Time = 70;
                ReShot_Start_Time_2 = 8;
                break;

            case 1://ゴールド
            default:
                ReStart_Shot_Time = 60;
                ReShot_Start_Time_2 = 6;
                break;
        }
        enemy_Life = 4000;
        local_timer = 600;

        //敵動作管理
        GlobalCS.GlobalUpDate_Enemy += Run;
    }


    private void Run()
    {
        //一時停止状態でなければ
        if (!GlobalCS.PauseFlag)
        {

            move_x = 0;

            // Above y = 4 the enemy moves down 0.05 per tick while local_timer is non-negative; at
            // or below 4 it holds still. Once the timer goes negative it climbs 0.05 per tick at
            // any height.
            if (this.transform.position.y >= 4.0f)
            {
                if (local_timer >= 0.0f)
                {
                    move_y = -0.05f;
                }
                else
                {
                    move_y = 0.05f;
                }
            }
            else
            {
                if (local_timer >= 0.0f)
                {
                    move_y = 0.0f;
                }
                else
                {
                    move_y = 0.05f;
                }
            }
            local_timer--;


            //移動
            MoveBase();


            if (!GlobalCS.SpeakFlag)
            {

                //射撃１
                Shot_Start_Time--;
                // A cycle fires four volleys as the counter passes 15, 10, 5 and 0, each walking
                // ten directions 36 degrees apart. With a base of 0 these are 36, 72, …, 360. The
                // later volleys fire a pair split by ±5, ±10 and ±15 degrees, so 10, 20, 20 and 20
                // bullets.
                if (Shot_Start_Time == 15)
                {
                    // Reloaded before each loop; otherwise the angle would continue from the
                    // previous volley's walk.
                    tama_ANG = tama_ANG_2;  //開始角度を毎回クリアする

                    for (int j = 0; j <= 9; j++)
                    {
                        tama_ANG = tama_ANG + 36.0f; //ＸＹ分割角度

                        //上キャラクタの方向に弾を撃ちだす
                        tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

                        //XＹ座標の算出(三角関数)
                        Shot_Coordinate_x = this.transform.position.x -1.0f * Mathf.Sin(tama_ANG * Mathf.PI / 180);
                        // Spawn points sit on a radius-1 circle centred 1.5 below the enemy: angle
                        // 360 puts the bullet 2.5 straight below, and angle 90 puts it 1 to the
                        // left and 1.5 below.
                        Shot_Coordinate_y = this.transform.position.y -1.5f - 1.0f * Mathf.Cos(tama_ANG * Mathf.PI / 180);
                        Instantiate(Enemy_Shot_Effect, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

                    }
                    //SE再生
                    GLSoundCS.Sound_ShotNomal = true;
                }

                if (Shot_Start_Time == 10)
                {
                    tama_ANG = tama_ANG_2;  //開始角度を毎回クリアする

                    for (int j = 0; j <= 9; j++)
                    {
                        tama_ANG = tama_ANG + 36.0f; //ＸＹ分割角度

                        //上キャラクタの方向に弾を撃ちだす
                        tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

                        //XＹ座標の算出(三角関数)
                        Shot_Coordinate_x = this.transform.position.x - 1.0f * Mathf.Sin((tama_ANG + 5) * Mathf.PI / 180);
                        Shot_Coordinate_y = this.transform.position.y - 1.5f - 1.0f * Mathf.Cos((tama_ANG + 5) * Mathf.PI / 180);
                        // Both bullets of a pair keep rotation -tama_ANG; only their spawn points
                        // shift along the circle.
                        Instantiate(Enemy_Shot_Effect, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

                        Shot_Coordinate_x = this.transform.position.x - 1.0f * Mathf.Sin((tama_ANG - 5) * Mathf.PI / 180);
                        Shot_Coordinate_y = this.transform.position.y - 1.5f - 1.0f * Mathf.Cos((tama_ANG - 5) * Mathf.PI / 180);
                        Instantiate(Enemy_Shot_Effect, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

                    }
                    //SE再生
                    GLSoundCS.Sound_ShotNomal = true;
                }

                if (Shot_Start_Time == 5)
                {
                    tama_ANG = tama_ANG_2;  //開始角度を毎回クリアする

                    for (int j = 0; j <= 9; j++)
                    {
                        tama_ANG = tama_ANG + 36.0f; //ＸＹ分割角度

                        //上キャラクタの方向に弾を撃ちだす
                        tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

                        //XＹ座標の算出(三角関数)
                        Shot_Coordinate_x = this.transform.position.x - 1.0f * Mathf.Sin((tama_ANG + 10) * Mathf.PI / 180);
                        Shot_Coordinate_y = this.transform.position.y - 1.5f - 1.0f * Mathf.Cos((tama_ANG + 10) * Mathf.PI / 180);
                        Instantiate(Enemy_Shot_Effect, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

                        Shot_Coordinate_x = this.transform.position.x - 1.0f * Mathf.Sin((tama_ANG - 10) * Mathf.PI / 180);
                        Shot_Coordinate_y = this.transform.position.y - 1.5f - 1.0f * Mathf.Cos((tama_ANG - 10) * Mathf.PI / 180);
                        Instantiate(Enemy_Shot_Effect, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

                    }
                    //SE再生
                    GLSoundCS.Sound_ShotNomal = true;
                }


                // The counter is reloaded with the rank value, so with 70 the next 15, 10 and 5
                // volleys come 55, 60 and 65 ticks after this one.
                if (Shot_Start_Time <= 0)
                {
                    Shot_Start_Time = ReStart_Shot_Time;
                    tama_ANG = tama_ANG_2;  //開始角度を毎回クリアする

                    for (int j = 0; j <= 9; j++)
                    {
                        tama_ANG = tama_ANG + 36.0f; //ＸＹ分割角度

                        //上キャラクタの方向に弾を撃ちだす
                        tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);

                        //XＹ座標の算出(三角関数)
                        Shot_Coordinate_x = this.transform.position.x - 1.0f * Mathf.Sin((tama_ANG + 15) * Mathf.PI / 180);
                        Shot_Coordinate_y = this.transform.position.y - 1.5f - 1.0f * Mathf.Cos((tama_ANG + 15) * Mathf.PI / 180);
                        Instantiate(Enemy_Shot_Effect, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);

                        Shot_Coordinate_x = this.transform.position.x - 1.0f * Mathf.Sin((tama_ANG - 15) * Mathf.PI / 180);
                        Shot_Coordinate_y = this.transform.position.y - 1.5f - 1.0f * Mathf.Cos((tama_ANG - 15) * Mathf.PI / 180);
                        Instantiate(Enemy_Shot_Effect, new Vector3(Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);


                    }
                    //SE再生
                    GLSoundCS.Sound_ShotNomal = true;

                    // The value is never wrapped; Sin and Cos repeat every 360 degrees.
                    tama_ANG_2 = tama_ANG_2 + 10;
                }


                //射撃２
                Shot_Start_Time_2--;
                if (Shot_Start_Time_2 <= 0)
                {
                    // Independent of the ring cycle. The aim point is 0.5 above the player;
                    // FromToRotation maps up onto that direction, then 180 degrees are added on z.
                    Shot_Start_Time_2 = ReShot_Start_Time_2;

                    //自機座標を取得、敵機の真正面方向に弾を撃ちだす
                    Vector3 shot_transform = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0) - this.transform.position).normalized;
                    tama_rotation = Quaternion.FromToRotation(Vector3.up, shot_transform);
                    tama_rotation.eulerAngles += new Vector3(0, 0, 180);

                    //射出
                    Instantiate(Enemy_Shot_Effect_2, new Vector3(this.transform.position.x, this.transform.position.y - 0.5f, 0), tama_rotation);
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
        // Hands Run, the same DropItem prefab twice, and the values 1 and 15 to the base enter
        // handler; atariStay2D does the same with the stay handler.
        ItemMany_OnTriggerEnter2DBase(Run, DropItem, DropItem, 1, 15);
    }

    void atariStay2D()
    {
        ItemMany_OnTriggerStay2DBase(Run, DropItem, DropItem, 1, 15);
    }
}
