/*
 * Shared enemy behaviour that enemy scripts drive through its public methods. StartBase sets
 * default stats, per-player damage and a fixed hit rectangle; MoveBase moves the object and sets
 * the left or right animation flag; EnemyShot fires a prefab on a countdown. Hits are computed by
 * hand from positions in the GlobalCS object arrays: player shots are rotated rectangles, while
 * sub shots, bombs and the zone are circles. Each hit lowers enemy_Life and goes through a Desth
 * helper, which on the first drop to zero or below spawns effects and items, removes the caller's
 * Run delegate from GlobalCS.GlobalUpDate_Enemy and destroys the object.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class EnemyBaseCS : MonoBehaviour
{
    /// <summary>
    /// Each of these arrays is re-read from GlobalCS at the start of the method that uses it, so
    /// nothing relies on the value kept between calls.
    /// </summary>
    GameObject[] DummyObj;//オブジェクトのデータが入った配列
    GameObject[] ShotObj;//オブジェクトのデータが入った配列
    GameObject[] BombObj;//オブジェクトのデータが入った配列
    GameObject[] ZoneObj;//オブジェクトのデータが入った配列
    GameObject[] ShotSubObj;//オブジェクトのデータが入った配列

    /// <summary>
    /// Both prefabs are loaded in Awake. Resources.Load gives null for a missing path, and every
    /// hit or death would then fail at Instantiate.
    /// </summary>
    GameObject PLShotDelete_Effect;//プレイヤーショットが当たると消えるエフェクト
    GameObject Enemy_Delete_Effect;//敵死亡時に表示するエフェクト

    /// <summary>
    /// Per-call displacement passed to transform.Translate in MoveBase. StartBase zeroes it, so the
    /// enemy stays still until a caller sets it after StartBase.
    /// </summary>
    public float move_x;//移動量x
    public float move_y;//移動量y
    /// <summary>
    /// Shot_Start_Time is the live countdown that EnemyShot decrements, and ReStart_Shot_Time is
    /// the value it is reloaded with after each shot. Both start at 50.
    /// </summary>
    public int Shot_Start_Time;//発射開始時間
    public int ReStart_Shot_Time;//発射開始時間
    /// <summary>
    /// Offset from the enemy's position where bullets appear. StartBase sets it to (0, -0.5).
    /// </summary>
    public float Shot_Coordinate_x;//発射位置
    public float Shot_Coordinate_y;//発射位置
    public float moveTime;//1ループでずれる時間
    /// <summary>
    /// Starts at 10 in StartBase. The three damage fields below are subtracted per hit, and the
    /// death branch runs the first time life is zero or below.
    /// </summary>
    public float enemy_Life;//敵のHP
    public int enemy_ShotDamage;//プレイヤーの通常弾の攻撃力
    public int enemy_BombDamage;//プレイヤーのボムの攻撃力
    public int enemy_SubShotDamage;//プレイヤーのサブショットの攻撃力
    Animator animator;//アニメーション管理用
    /// <summary>
    /// Holds the x position from the previous MoveBase call, so the next call can tell which way
    /// the enemy moved. It starts at 0.
    /// </summary>
    float anime_Flag;//動きに応じてアニメーションするか決める
    float item_x;//アイテム固定ドロップ用
    float item_y;//アイテム固定ドロップ用
    float bomb_x;//ボム位置取得用
    float bomb_y;//ボム位置取得用
    /// <summary>
    /// Bomb radius, chosen per player in StartBase: 8 for player 0 and 20 for player 1.
    /// </summary>
    float bomb_r;//ボムの範囲
    float subShot_x;
    float subShot_y;
    /// <summary>
    /// With the values from StartBase, a sub shot hits when the two centres are within 0.26 + 0.08
    /// = 0.34 units.
    /// </summary>
    public float subShot_r;//サブショットの範囲
    float enemy_x;
    float enemy_y;
    float enemy_y_plus;
    /// <summary>
    /// Enemy radius of 0.08. It is added to every circle radius and also enlarges the shot
    /// rectangle.
    /// </summary>
    public float enemy_r;
    /// <summary>
    /// Dec_length_* and kakud_* are fixed once in StartBase. The fields from shot_x1 down to
    /// y_shot4 are scratch values, overwritten for every shot inside the hit-test loops.
    /// </summary>
    float Dec_length_1;//長方形用関数
    float Dec_length_2;//長方形用関数
    float Dec_length_3;//長方形用関数
    float Dec_length_4;//長方形用関数
    float kakud_cos_1;//長方形用関数
    float kakud_cos_2;//長方形用関数
    float kakud_cos_3;//長方形用関数
    float kakud_cos_4;//長方形用関数
    float kakud_sin_1;//長方形用関数
    float kakud_sin_2;//長方形用関数
    float kakud_sin_3;//長方形用関数
    float kakud_sin_4;//長方形用関数
    float shot_x1;//長方形X軸用関数
    float shot_y1;//長方形Y軸用関数
    float shot_x2;//長方形X軸用関数
    float shot_y2;//長方形Y軸用関数
    float shot_x3;//長方形X軸用関数
    float shot_y3;//長方形Y軸用関数
    float shot_x4;//長方形X軸用関数
    float shot_y4;//長方形Y軸用関数
    Vector2 shot_A;//長方形系関数
    Vector2 shot_B;//長方形系関数
    Vector2 shot_C;//長方形系関数
    Vector2 shot_D;//長方形系関数
    Vector2 enemy_P;//長方形系関数
    Vector2 shot_AP;//判定用関数
    Vector2 shot_BP;//判定用関数
    Vector2 shot_AB;//判定用関数
    Vector2 shot_CP;//判定用関数
    Vector2 shot_CA;//判定用関数
    Vector2 shot_BC;//判定用関数
    Vector2 shot_DP;//判定用関数
    Vector2 shot_DB;//判定用関数
    Vector2 shot_CD;//判定用関数
    float c1;//判定用
    float c2;//判定用
    float c3;//判定用
    float c4;//判定用
    float c5;//判定用
    float c6;//判定用
    float teihen;//判定用
    float takasa;//判定用
    float teihen_1;//判定用
    float takasa_1;//判定用
    float teihen_2;//判定用
    float takasa_2;//判定用
    float teihen_3;//判定用
    float takasa_3;//判定用
    float teihen_4;//判定用
    float takasa_4;//判定用
    float angle;//判定用
    float x_shot1;//判定用
    float y_shot1;//判定用
    float x_shot2;//判定用
    float y_shot2;//判定用
    float x_shot3;//判定用
    float y_shot3;//判定用
    float x_shot4;//判定用
    float y_shot4;//判定用
    /// <summary>
    /// Set the first time the death branch runs. Later hits in the same frame still subtract life
    /// and spawn hit effects, but they cannot repeat the death effect or items, because Destroy
    /// only takes effect later in the frame.
    /// </summary>
    bool DestroyFlag;//敵が2回以上消えないようにする
    /// <summary>
    /// Guards the item drop separately. Both flags are reset only in StartBase.
    /// </summary>
    bool notItems;//一回きりのItemドロップ

    //プレハブ読み込み
    void Awake()
    {
        PLShotDelete_Effect = Resources.Load("Enemy/Player_Shot_Delete/ShotDelete", typeof(GameObject)) as GameObject;
        Enemy_Delete_Effect = Resources.Load("Enemy/DeleteEffect/DeleteEffect", typeof(GameObject)) as GameObject;
    }
    
    /// <summary>
    /// Call this before MoveBase and the hit tests, because it sets the animator, the rectangle
    /// geometry and the damage values they read. It also overwrites the public fields, so callers
    /// should change stats after calling it.
    /// </summary>
    public void StartBase()
    {
        notItems = false;
        anime_Flag = 0;
        // Half width and half height of the rectangle used for player shots, before it is grown by
        // enemy_r and rotated.
        teihen = 1.2f;
        takasa = 0.6f;

        subShot_r = 0.26f;
        enemy_r = 0.08f;

        // The four signed pairs are the corner offsets: (1.2, 0.6), (-1.2, 0.6), (-1.2, -0.6) and
        // (1.2, -0.6).
        teihen_1 = teihen;  takasa_1 = takasa;
        teihen_2 = -teihen; takasa_2 = takasa;
        teihen_3 = -teihen; takasa_3 = -takasa;
        teihen_4 = teihen;  takasa_4 = -takasa;

        // All four corners are the same distance from the centre: sqrt(1.44 + 0.36) ≈ 1.342.
        Dec_length_1 = Mathf.Pow(teihen_1, 2) + Mathf.Pow(takasa_1, 2);
        Dec_length_1 = Mathf.Sqrt(Dec_length_1);

        Dec_length_2 = Mathf.Pow(teihen_2, 2) + Mathf.Pow(takasa_2, 2);
        Dec_length_2 = Mathf.Sqrt(Dec_length_2);

        Dec_length_3 = Mathf.Pow(teihen_3, 2) + Mathf.Pow(takasa_3, 2);
        Dec_length_3 = Mathf.Sqrt(Dec_length_3);

        Dec_length_4 = Mathf.Pow(teihen_4, 2) + Mathf.Pow(takasa_4, 2);
        Dec_length_4 = Mathf.Sqrt(Dec_length_4);


        // Each angle is either atan(0.5) ≈ 0.464 rad or atan(-0.5) ≈ -0.464 rad. The sign flips in
        // the corner formulas then give cos ≈ 0.894 and sin ≈ 0.447 for every corner.
        kakud_cos_1 = Mathf.Atan(takasa_1 / teihen_1);
        kakud_cos_2 = Mathf.Atan(takasa_1 / teihen_1);
        kakud_cos_3 = Mathf.Atan(takasa_2 / teihen_2);
        kakud_cos_4 = Mathf.Atan(takasa_2 / teihen_2);

        kakud_sin_1 = Mathf.Atan(takasa_3 / teihen_3);
        kakud_sin_2 = Mathf.Atan(takasa_3 / teihen_3);
        kakud_sin_3 = Mathf.Atan(takasa_4 / teihen_4);
        kakud_sin_4 = Mathf.Atan(takasa_4 / teihen_4);

        // Parents the enemy under the first element of GlobalCS.DummyObj, which must therefore
        // hold at least one object.
        DummyObj = GlobalCS.DummyObj;
        transform.parent = DummyObj[0].transform;

        moveTime = 0;
        move_x = 0;
        move_y = 0;

        Shot_Coordinate_x = 0;
        Shot_Coordinate_y = -0.5f;

        // With 50, the first shot comes on the 50th EnemyShot call and then every 50 calls after
        // that.
        Shot_Start_Time = 50;
        ReStart_Shot_Time = 50;
        
        enemy_Life = 10.0f;
        
        // Against 10 life, player 0 kills with one normal shot, ten sub shots or four bomb ticks
        // (10, 7, 4, 1, -2). Player 1 needs one shot, five sub shots or two bomb ticks (10, 4,
        // -2).
        if (TitleCS.PlayerSelectNum == 0)//選択したプレイヤーに応じて
        {
            enemy_ShotDamage = 10;
            enemy_SubShotDamage = 1;
            enemy_BombDamage = 3;
            bomb_r = 8.0f;
        }
        else if (TitleCS.PlayerSelectNum == 1)//選択したプレイヤーに応じて
        {
            enemy_ShotDamage = 11;
            enemy_SubShotDamage = 2;
            enemy_BombDamage = 6;
            bomb_r = 20.0f;
        }
        else//デフォルト（いないはず）
        {
            enemy_ShotDamage = 10;
            enemy_SubShotDamage = 1;
            enemy_BombDamage = 3;
            bomb_r = 8.0f;
        }

        // GetComponent gives null when there is no Animator, and MoveBase would then fail on its
        // first SetBool.
        animator = GetComponent<Animator>();
        
        DestroyFlag = false;

    }

    public void MoveBase()
    {
        // Translate with three numbers moves in the object's own space, so a rotated enemy moves
        // along its rotated axes.
        transform.Translate(move_x, move_y, 0);//移動


        //動きに合わせてアニメーション
        if (anime_Flag < transform.position.x)
        {
            // Example: a previous x of 1.0 and a new x of 1.1 sets the right flag and clears the
            // left one. An unchanged x clears both flags.
            animator.SetBool("is_EnemyRight", true);
            animator.SetBool("is_EnemyLeft", false);
        }
        if (anime_Flag > transform.position.x)
        {
            animator.SetBool("is_EnemyLeft", true);
            animator.SetBool("is_EnemyRight", false);
        }
        if (anime_Flag == transform.position.x)
        {
            animator.SetBool("is_EnemyRight", false);
            animator.SetBool("is_EnemyLeft", false);
        }
        // Saved before GlobalCS.Rounding_Pos runs, so the next comparison uses the x read here.
        anime_Flag = transform.position.x;

        GlobalCS.Rounding_Pos(this.gameObject);   
    }

    //引数で適当のEffectを配列として読み込む
    //ループ終了時間が近いとき発射しないように調整する
    public void EnemyShot(GameObject ShotEffect)
    {
        // The countdown is skipped while GlobalCS.SpeakFlag is true, so the timer pauses instead
        // of resetting.
        if (GlobalCS.SpeakFlag == false)
        {
            Shot_Start_Time--;
            if (Shot_Start_Time <= 0)
            {
                // The timer is reloaded before Instantiate so the period stays fixed. Example:
                // with 50 and offset (0, -0.5), an enemy at (2, 3) fires at (2, 2.5) every 50
                // calls, rotated like the enemy.
                Shot_Start_Time = ReStart_Shot_Time;//Shot_Start_Timeもだが他のは毎回代入で問題なく変わるがこの2つは更新用変数なのでリセットかけないとだめ

                // The spawn point is built from transform.position plus the shot offset.
                Instantiate(ShotEffect, new Vector3(transform.position.x + Shot_Coordinate_x, transform.position.y + Shot_Coordinate_y, 0), transform.rotation);//EnemyBulletを生成
            }
        }
    }


    // 減算
    private Vector2 sub_vector(Vector2 a, Vector2 b)
    {
        // Subtracts b from a component by component, so sub_vector(B, A) is the vector from A to
        // B.
        Vector2 c;

        c.x = a.x - b.x;
        c.y = a.y - b.y;

        return c;
    }

    //プレイヤー通常弾
    public void OnTriggerEnter2DBase(GlobalCS.Delegate Run,GameObject DropItem)
    {
        // Tests every player shot and sub shot against the enemy centre. Run is the caller's
        // delegate to remove on death, and DropItem is the single item spawned on death.
        ShotObj = GlobalCS.ShotObj;
        // An empty array skips the test. The enemy position is read once, because it does not
        // change during the loop.
        if (0 < ShotObj.Length)
        {
            enemy_x = transform.position.x;
            enemy_y = transform.position.y;
            foreach (var obj in ShotObj)
            {
                // With the StartBase values, every term is ±1.2716 in x and ±0.6358 in y. Before
                // rotation this puts A top-left, B top-right, C bottom-right and D bottom-left.
                // Example: a shot at (0, 5) has A at (-1.27, 5.64).
                shot_x1 = obj.transform.position.x - (Dec_length_1 + enemy_r) * Mathf.Cos(kakud_cos_1);//Playerのポジションから 長方形一個目の辺のX距離分ずらしてプレイヤーの大きさ分足してる
                shot_y1 = obj.transform.position.y + (Dec_length_1 + enemy_r) * Mathf.Sin(kakud_sin_1);//Playerのポジションから 長方形一個目の辺のY距離分ずらしてプレイヤーの大きさ分足してる
                shot_x2 = obj.transform.position.x + (Dec_length_2 + enemy_r) * Mathf.Cos(kakud_cos_2);
                shot_y2 = obj.transform.position.y + (Dec_length_2 + enemy_r) * Mathf.Sin(kakud_sin_2);
                shot_x3 = obj.transform.position.x + (Dec_length_3 + enemy_r) * Mathf.Cos(-1 * kakud_cos_3);
                shot_y3 = obj.transform.position.y - (Dec_length_3 + enemy_r) * Mathf.Sin(-1 * kakud_sin_3);
                shot_x4 = obj.transform.position.x - (Dec_length_4 + enemy_r) * Mathf.Cos(-1 * kakud_cos_4);
                shot_y4 = obj.transform.position.y - (Dec_length_4 + enemy_r) * Mathf.Sin(-1 * kakud_sin_4);


                // eulerAngles.z is in degrees from 0 to 360. Example: 90 becomes π/2, which turns
                // the wide rectangle upright.
                angle = Mathf.PI * obj.transform.eulerAngles.z / 180;//オブジェクトの回転角確認

                // Rotates the corners about the shot centre.
                x_shot1 = obj.transform.position.x + (shot_x1 - obj.transform.position.x) * Mathf.Cos(angle) - (shot_y1 - obj.transform.position.y) * Mathf.Sin(angle);//回転
                y_shot1 = obj.transform.position.y + (shot_x1 - obj.transform.position.x) * Mathf.Sin(angle) + (shot_y1 - obj.transform.position.y) * Mathf.Cos(angle);//回転

                x_shot2 = obj.transform.position.x + (shot_x2 - obj.transform.position.x) * Mathf.Cos(angle) - (shot_y2 - obj.transform.position.y) * Mathf.Sin(angle);//回転
                y_shot2 = obj.transform.position.y + (shot_x2 - obj.transform.position.x) * Mathf.Sin(angle) + (shot_y2 - obj.transform.position.y) * Mathf.Cos(angle);//回転

                x_shot3 = obj.transform.position.x + (shot_x3 - obj.transform.position.x) * Mathf.Cos(angle) - (shot_y3 - obj.transform.position.y) * Mathf.Sin(angle);//回転
                y_shot3 = obj.transform.position.y + (shot_x3 - obj.transform.position.x) * Mathf.Sin(angle) + (shot_y3 - obj.transform.position.y) * Mathf.Cos(angle);//回転

                x_shot4 = obj.transform.position.x + (shot_x4 - obj.transform.position.x) * Mathf.Cos(angle) - (shot_y4 - obj.transform.position.y) * Mathf.Sin(angle);//回転
                y_shot4 = obj.transform.position.y + (shot_x4 - obj.transform.position.x) * Mathf.Sin(angle) + (shot_y4 - obj.transform.position.y) * Mathf.Cos(angle);//回転

                shot_A = new Vector2(x_shot1, y_shot1);//長方形の頂点のベクトル化
                shot_B = new Vector2(x_shot2, y_shot2);//長方形の頂点のベクトル化
                shot_C = new Vector2(x_shot3, y_shot3);//長方形の頂点のベクトル化
                shot_D = new Vector2(x_shot4, y_shot4);//長方形の頂点のベクトル化

                enemy_P = new Vector2(enemy_x, enemy_y);//中腹くの頂点のベクトル化


                // AB, BC and CA walk triangle ABC; CD, DA (A minus D in c6) and AC walk triangle
                // CDA. Together the two triangles cover the rectangle.
                shot_AB = sub_vector(shot_B, shot_A);//減算 長方形の端
                shot_BP = sub_vector(enemy_P, shot_B);//減算  長方形の端 - プレイヤーの中心

                shot_BC = sub_vector(shot_C, shot_B);//減算 長方形の端
                shot_CP = sub_vector(enemy_P, shot_C);//減算  長方形の端 - プレイヤーの中心

                shot_CA = sub_vector(shot_A, shot_C);//減算 長方形の端
                shot_AP = sub_vector(enemy_P, shot_A);//減算  長方形の端 - プレイヤーの中心

                shot_DP = sub_vector(enemy_P, shot_D);//減算  長方形の端 - プレイヤーの中心
                shot_DB = sub_vector(shot_B, shot_D);//減算 長方形の端
                shot_CD = sub_vector(shot_D, shot_C);//減算 長方形の端

                //減算した値を比べているぽ
                c1 = (shot_AB.x * shot_BP.y) - (shot_AB.y * shot_BP.x);
                // Each c value is the 2D cross product of an edge with the vector from that edge
                // to the enemy centre, and its sign tells which side of the edge the centre is on.
                // c4 equals -c3 and serves as the AC edge for triangle CDA.
                c2 = (shot_BC.x * shot_CP.y) - (shot_BC.y * shot_CP.x);
                c3 = (shot_CA.x * shot_AP.y) - (shot_CA.y * shot_AP.x);

                c4 = (shot_CA.y * shot_AP.x) - (shot_CA.x * shot_AP.y);
                c5 = (shot_CD.x * shot_DP.y) - (shot_CD.y * shot_DP.x);
                c6 = ((shot_A.x - shot_D.x) * shot_AP.y) - ((shot_A.y - shot_D.y) * shot_AP.x);


                //判定用
                if (c1 > 0 && c2 > 0 && c3 > 0 || c1 < 0 && c2 < 0 && c3 < 0 || c4 > 0 && c5 > 0 && c6 > 0 || c4 < 0 && c5 < 0 && c6 < 0)
                {
                    // The centre is inside when all three signs for either triangle agree, in
                    // either winding. The tests are strict, so a zero product does not count as
                    // inside. A hit sets the shot's scale to zero rather than destroying it.
                    obj.transform.localScale = new Vector3(0f, 0f, 0f);
                    enemy_Life = enemy_Life - enemy_ShotDamage;
                    Item_DesthBase(obj, Run,DropItem);
                }
            }
        }
        ShotSubObj = GlobalCS.ShotSubObj;//SubShot
        if (0 < ShotSubObj.Length)
        {
            enemy_x = transform.position.x;
            enemy_y = transform.position.y; 
            foreach (var obj in ShotSubObj)
            {

                // Example: centres 0.3 apart in x and 0.1 in y give 0.09 + 0.01 = 0.10, which is
                // at most 0.34² = 0.1156, so it is a hit.
                subShot_x = obj.transform.position.x;
                subShot_y = obj.transform.position.y;


                //円同士の判定
                if ((enemy_x - subShot_x) * (enemy_x - subShot_x) + (enemy_y - subShot_y) * (enemy_y - subShot_y) <= (subShot_r + enemy_r) * (subShot_r + enemy_r))
                {
                    obj.transform.localScale = new Vector3(0f, 0f, 0f);
                    enemy_Life = enemy_Life - enemy_SubShotDamage;
                    Item_DesthBase(obj, Run,DropItem);
                }
            }
        }

    }
    //プレイヤー攻撃発射中
    public void OnTriggerStay2DBase(GlobalCS.Delegate Run, GameObject DropItem)
    {
        // Area hits are not used up. Each call subtracts damage again for as long as the enemy
        // stays inside the bomb or zone circle.
        BombObj = GlobalCS.BombObj;
        bomb_x = GlobalCS.Player_x;
        bomb_y = GlobalCS.Player_y;
        enemy_x = transform.position.x;
        enemy_y = transform.position.y;



        if (0 < BombObj.Length)
        {

            foreach (var obj in BombObj)
            {
                bomb_x = GlobalCS.Player_x;
                // The bomb circle is centred 6.5 units (0.5 × 13) above the player. The centre
                // does not depend on obj, so every entry in BombObj repeats the same test and can
                // deal damage again in one call.
                bomb_y = GlobalCS.Player_y + (0.5f * 13.0f);

                //円同士
                if ((enemy_x - bomb_x) * (enemy_x - bomb_x) + (enemy_y - bomb_y) * (enemy_y - bomb_y)
                    <=
                   (bomb_r + enemy_r) * (bomb_r + enemy_r))
                {
                    // Example: player 0 at (0, 0) gives centre (0, 6.5) and reach 8.08. An enemy
                    // at (3, 12) is inside, since 9 + 30.25 = 39.25 ≤ 65.29.
                    enemy_Life = enemy_Life - enemy_BombDamage;
                    Item_Desth_sed_Base(Run, DropItem);
                }
            }
        }

        ZoneObj = GlobalCS.ZoneObj;
        if (0 < ZoneObj.Length)
        {
            // The zone circle uses the GlobalCS position and radius, and is tested once whatever
            // the array length. It deals bomb damage.
            if ((enemy_x - GlobalCS.invincibleZone_x) * (enemy_x - GlobalCS.invincibleZone_x) + (enemy_y - GlobalCS.invincibleZone_y) * (enemy_y - GlobalCS.invincibleZone_y)
                    <=
                   (GlobalCS.invincibleZone_r + enemy_r) * (GlobalCS.invincibleZone_r + enemy_r))
            {
                enemy_Life = enemy_Life - enemy_BombDamage;
                Item_Desth_sed_Base(Run, DropItem);
            }
        }

        // Touching the player clears GlobalCS.NotHitFlag, but only while the player is not
        // invincible. The enemy itself takes no damage from contact.
        if ((enemy_x - GlobalCS.Player_x) * (enemy_x - GlobalCS.Player_x) + (enemy_y - GlobalCS.Player_y) * (enemy_y - GlobalCS.Player_y)
                    <=
                   (GlobalCS.player_R + enemy_r) * (GlobalCS.player_R + enemy_r))
        {
            if(GlobalCS.Player_Invincible_Flag==false)
                    GlobalCS.NotHitFlag = false;
        }





        // Leaving the box where y ≤ -9.5, y ≥ 11.5, x ≤ -11 or x ≥ 4.5 removes the enemy with no
        // effect or item. This check still runs in a call where a hit above already reached the
        // death branch.
        if (transform.position.y <= -9.5f || 11.5f <= transform.position.y
            || transform.position.x <= -11.0f || 4.5f <= transform.position.x)//画面外に出たら
        {
            //自身を消去した時に関数呼び出しを解除させるのはdestroyの直前
            //もしstartで作った保存を削除した場合はエラーが出る
            GlobalCS.GlobalUpDate_Enemy -= Run;


            Destroy(this.gameObject);
        }

    }


    /// <summary>
    /// Every hit, fatal or not, raises the damage sound flag and spawns the hit effect at the
    /// shot's position.
    /// </summary>
    private void Item_DesthBase(GameObject obj, GlobalCS.Delegate Run, GameObject DropItem)//死んだ場合のアイテム出力と呼び出し解除
    {
        GLSoundCS.Sound_EnemyDamageFlag = true;
        Instantiate(PLShotDelete_Effect, new Vector3(obj.transform.position.x, obj.transform.position.y, 0), transform.rotation);

        // Only the first call that finds life at zero or below gets past this check, because
        // DestroyFlag is set inside it.
        if (enemy_Life <= 0 && DestroyFlag == false)
        {

            GLSoundCS.Sound_EnemyDeathFlag = true;//効果音
            //敵消しエフェクト
            Instantiate(Enemy_Delete_Effect, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);

            if (notItems == false)
            {
                notItems = true;
                Instantiate(DropItem, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
            }
            DestroyFlag = true;

            //自身を消去した時に関数呼び出しを解除させるのはdestroyの直前
            //もしstartで作った保存を削除した場合はエラーが出る
            GlobalCS.GlobalUpDate_Enemy -= Run;

            Destroy(this.gameObject);//自身の消去

        }
    }

    /// <summary>
    /// Same as Item_DesthBase, except the hit effect is placed 0.4 above the enemy, because area
    /// hits have no shot object.
    /// </summary>
    private void Item_Desth_sed_Base(GlobalCS.Delegate Run, GameObject DropItem)//死んだ場合のアイテム出力と呼び出し解除
    {
        GLSoundCS.Sound_EnemyDamageFlag = true;
        Instantiate(PLShotDelete_Effect, new Vector3(transform.position.x, transform.position.y + 0.4f, 0), transform.rotation);

        if (enemy_Life <= 0 && DestroyFlag == false)
        {
            GLSoundCS.Sound_EnemyDeathFlag = true;//効果音
            //敵消しエフェクト
            Instantiate(Enemy_Delete_Effect, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);

            if (notItems == false)
            {
                notItems = true;
                Instantiate(DropItem, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
            }
            DestroyFlag = true;
            //自身を消去した時に関数呼び出しを解除させるのはdestroyの直前
            //もしstartで作った保存を削除した場合はエラーが出る
            GlobalCS.GlobalUpDate_Enemy -= Run;

            Destroy(this.gameObject);//自身の消去

        }
    }





    //複数のアイテムが出るやつ用
    //プレイヤー通常弾
    public void ItemMany_OnTriggerEnter2DBase(GlobalCS.Delegate Run, GameObject DropItem1,GameObject DropItem2,int num1,int num2)
    {
        // Same rectangle and circle tests as OnTriggerEnter2DBase. Only the death helper differs:
        // it receives both item prefabs and their counts num1 and num2.
        ShotObj = GlobalCS.ShotObj;
        if (0 < ShotObj.Length)
        {
            enemy_x = transform.position.x;
            enemy_y = transform.position.y;
            foreach (var obj in ShotObj)
            {
                shot_x1 = obj.transform.position.x - (Dec_length_1 + enemy_r) * Mathf.Cos(kakud_cos_1);//Playerのポジションから 長方形一個目の辺のX距離分ずらしてプレイヤーの大きさ分足してる
                shot_y1 = obj.transform.position.y + (Dec_length_1 + enemy_r) * Mathf.Sin(kakud_sin_1);//Playerのポジションから 長方形一個目の辺のY距離分ずらしてプレイヤーの大きさ分足してる
                shot_x2 = obj.transform.position.x + (Dec_length_2 + enemy_r) * Mathf.Cos(kakud_cos_2);
                shot_y2 = obj.transform.position.y + (Dec_length_2 + enemy_r) * Mathf.Sin(kakud_sin_2);
                shot_x3 = obj.transform.position.x + (Dec_length_3 + enemy_r) * Mathf.Cos(-1 * kakud_cos_3);
                shot_y3 = obj.transform.position.y - (Dec_length_3 + enemy_r) * Mathf.Sin(-1 * kakud_sin_3);
                shot_x4 = obj.transform.position.x - (Dec_length_4 + enemy_r) * Mathf.Cos(-1 * kakud_cos_4);
                shot_y4 = obj.transform.position.y - (Dec_length_4 + enemy_r) * Mathf.Sin(-1 * kakud_sin_4);


                angle = Mathf.PI * obj.transform.eulerAngles.z / 180;//オブジェクトの回転角確認

                x_shot1 = obj.transform.position.x + (shot_x1 - obj.transform.position.x) * Mathf.Cos(angle) - (shot_y1 - obj.transform.position.y) * Mathf.Sin(angle);//回転
                y_shot1 = obj.transform.position.y + (shot_x1 - obj.transform.position.x) * Mathf.Sin(angle) + (shot_y1 - obj.transform.position.y) * Mathf.Cos(angle);//回転

                x_shot2 = obj.transform.position.x + (shot_x2 - obj.transform.position.x) * Mathf.Cos(angle) - (shot_y2 - obj.transform.position.y) * Mathf.Sin(angle);//回転
                y_shot2 = obj.transform.position.y + (shot_x2 - obj.transform.position.x) * Mathf.Sin(angle) + (shot_y2 - obj.transform.position.y) * Mathf.Cos(angle);//回転

                x_shot3 = obj.transform.position.x + (shot_x3 - obj.transform.position.x) * Mathf.Cos(angle) - (shot_y3 - obj.transform.position.y) * Mathf.Sin(angle);//回転
                y_shot3 = obj.transform.position.y + (shot_x3 - obj.transform.position.x) * Mathf.Sin(angle) + (shot_y3 - obj.transform.position.y) * Mathf.Cos(angle);//回転

                x_shot4 = obj.transform.position.x + (shot_x4 - obj.transform.position.x) * Mathf.Cos(angle) - (shot_y4 - obj.transform.position.y) * Mathf.Sin(angle);//回転
                y_shot4 = obj.transform.position.y + (shot_x4 - obj.transform.position.x) * Mathf.Sin(angle) + (shot_y4 - obj.transform.position.y) * Mathf.Cos(angle);//回転

                shot_A = new Vector2(x_shot1, y_shot1);//長方形の頂点のベクトル化
                shot_B = new Vector2(x_shot2, y_shot2);//長方形の頂点のベクトル化
                shot_C = new Vector2(x_shot3, y_shot3);//長方形の頂点のベクトル化
                shot_D = new Vector2(x_shot4, y_shot4);//長方形の頂点のベクトル化

                enemy_P = new Vector2(enemy_x, enemy_y);//中腹くの頂点のベクトル化


                shot_AB = sub_vector(shot_B, shot_A);//減算 長方形の端
                shot_BP = sub_vector(enemy_P, shot_B);//減算  長方形の端 - プレイヤーの中心

                shot_BC = sub_vector(shot_C, shot_B);//減算 長方形の端
                shot_CP = sub_vector(enemy_P, shot_C);//減算  長方形の端 - プレイヤーの中心

                shot_CA = sub_vector(shot_A, shot_C);//減算 長方形の端
                shot_AP = sub_vector(enemy_P, shot_A);//減算  長方形の端 - プレイヤーの中心

                shot_DP = sub_vector(enemy_P, shot_D);//減算  長方形の端 - プレイヤーの中心
                shot_DB = sub_vector(shot_B, shot_D);//減算 長方形の端
                shot_CD = sub_vector(shot_D, shot_C);//減算 長方形の端

                //減算した値を比べているぽ
                c1 = (shot_AB.x * shot_BP.y) - (shot_AB.y * shot_BP.x);
                c2 = (shot_BC.x * shot_CP.y) - (shot_BC.y * shot_CP.x);
                c3 = (shot_CA.x * shot_AP.y) - (shot_CA.y * shot_AP.x);

                c4 = (shot_CA.y * shot_AP.x) - (shot_CA.x * shot_AP.y);
                c5 = (shot_CD.x * shot_DP.y) - (shot_CD.y * shot_DP.x);
                c6 = ((shot_A.x - shot_D.x) * shot_AP.y) - ((shot_A.y - shot_D.y) * shot_AP.x);


                //判定用
                if (c1 > 0 && c2 > 0 && c3 > 0 || c1 < 0 && c2 < 0 && c3 < 0 || c4 > 0 && c5 > 0 && c6 > 0 || c4 < 0 && c5 < 0 && c6 < 0)
                {
                    // A fatal hit here can drop num1 + num2 items through ItemMany_DesthBase.
                    obj.transform.localScale = new Vector3(0f, 0f, 0f);
                    enemy_Life = enemy_Life - enemy_ShotDamage;
                    ItemMany_DesthBase(obj, Run, DropItem1, DropItem2,num1,num2);
                }
            }
        }
        ShotSubObj = GlobalCS.ShotSubObj;//SubShot
        if (0 < ShotSubObj.Length)
        {
            enemy_x = transform.position.x;
            enemy_y = transform.position.y;
            foreach (var obj in ShotSubObj)
            {

                subShot_x = obj.transform.position.x;
                subShot_y = obj.transform.position.y;


                //円同士の判定
                if ((enemy_x - subShot_x) * (enemy_x - subShot_x) + (enemy_y - subShot_y) * (enemy_y - subShot_y) <= (subShot_r + enemy_r) * (subShot_r + enemy_r))
                {
                    obj.transform.localScale = new Vector3(0f, 0f, 0f);
                    enemy_Life = enemy_Life - enemy_SubShotDamage;
                    ItemMany_DesthBase(obj, Run, DropItem1, DropItem2, num1, num2);
                }
            }
        }

    }
    //ボム判定
    public void ItemMany_OnTriggerStay2DBase(GlobalCS.Delegate Run, GameObject DropItem1, GameObject DropItem2, int num1, int num2)
    {
        // Same bomb, zone, contact and off-screen steps as OnTriggerStay2DBase, routed to
        // ItemMany_Desth_sed_Base.
        BombObj = GlobalCS.BombObj;
        bomb_x = GlobalCS.Player_x;
        bomb_y = GlobalCS.Player_y;
        enemy_x = transform.position.x;
        enemy_y = transform.position.y;



        if (0 < BombObj.Length)
        {

            foreach (var obj in BombObj)
            {
                bomb_x = GlobalCS.Player_x;
                bomb_y = GlobalCS.Player_y + (0.5f * 13.0f);

                //円同士
                if ((enemy_x - bomb_x) * (enemy_x - bomb_x) + (enemy_y - bomb_y) * (enemy_y - bomb_y)
                    <=
                   (bomb_r + enemy_r) * (bomb_r + enemy_r))
                {
                    enemy_Life = enemy_Life - enemy_BombDamage;
                    ItemMany_Desth_sed_Base(Run, DropItem1, DropItem2,num1,num2);
                }
            }
        }

        ZoneObj = GlobalCS.ZoneObj;
        if (0 < ZoneObj.Length)
        {
            if ((enemy_x - GlobalCS.invincibleZone_x) * (enemy_x - GlobalCS.invincibleZone_x) + (enemy_y - GlobalCS.invincibleZone_y) * (enemy_y - GlobalCS.invincibleZone_y)
                    <=
                   (GlobalCS.invincibleZone_r + enemy_r) * (GlobalCS.invincibleZone_r + enemy_r))
            {
                enemy_Life = enemy_Life - enemy_BombDamage;
                ItemMany_Desth_sed_Base(Run, DropItem1, DropItem2,num1,num2);
            }
        }

        if ((enemy_x - GlobalCS.Player_x) * (enemy_x - GlobalCS.Player_x) + (enemy_y - GlobalCS.Player_y) * (enemy_y - GlobalCS.Player_y)
                    <=
                   (GlobalCS.player_R + enemy_r) * (GlobalCS.player_R + enemy_r))
        {
            if(GlobalCS.Player_Invincible_Flag==false)
                    GlobalCS.NotHitFlag = false;
        }





        // The left bound here is x ≤ -10.0, one unit tighter than in OnTriggerStay2DBase. The
        // other three bounds are the same.
        if (transform.position.y <= -9.5f || 11.5f <= transform.position.y
            || transform.position.x <= -10.0f || 4.5f <= transform.position.x)//画面外に出たら
        {
            //自身を消去した時に関数呼び出しを解除させるのはdestroyの直前
            //もしstartで作った保存を削除した場合はエラーが出る
            GlobalCS.GlobalUpDate_Enemy -= Run;


            Destroy(this.gameObject);
        }

    }


    /// <summary>
    /// Same hit effect and death check as Item_DesthBase, but the drop spawns num1 copies of
    /// DropItem1 and num2 copies of DropItem2. A count of zero or less drops none of that kind.
    /// </summary>
    private void ItemMany_DesthBase(GameObject obj, GlobalCS.Delegate Run, GameObject DropItem1,GameObject DropItem2,int num1,int num2)//死んだ場合のアイテム出力と呼び出し解除
    {
        GLSoundCS.Sound_EnemyDamageFlag = true;
        Instantiate(PLShotDelete_Effect, new Vector3(obj.transform.position.x, obj.transform.position.y, 0), transform.rotation);

        if (enemy_Life <= 0 && DestroyFlag == false)
        {

            GLSoundCS.Sound_EnemyDeathFlag = true;//効果音
            //敵消しエフェクト
            Instantiate(Enemy_Delete_Effect, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);

            //bomb
            if (notItems == false)
            {
                notItems = true;
                // The first DropItem1 lands on the enemy. Each later one is offset by between -2
                // and 2 in x and between -1 and 1 in y.
                for (int i = 0; i < num1; i++)
                {
                    if (i == 0)
                    {
                        Instantiate(DropItem1, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
                    }
                    else
                    {
                        //seedを話数10違いで出力するのを変える とりあえずでステージ番号ずらしてる
                        UnityEngine.Random.InitState(GlobalCS.StoryTime + i);
                        // Reseeding fixes each offset for a given GlobalCS.StoryTime: the x draw
                        // for index i uses seed StoryTime + i, and the y draw uses StoryTime - i.
                        // InitState resets the shared UnityEngine.Random sequence, so later Random
                        // calls continue from these seeds.
                        item_x = UnityEngine.Random.Range(2.0f, -2.0f);
                        UnityEngine.Random.InitState(GlobalCS.StoryTime - i);
                        item_y = UnityEngine.Random.Range(1.0f, -1.0f);
                        Instantiate(DropItem1, new Vector3(transform.position.x + item_x, transform.position.y + item_y, 0), transform.rotation);
                    }
                }

                // Example with num1 = 3, num2 = 2 and StoryTime T: DropItem1 uses x seeds T+1 and
                // T+2, while DropItem2 uses x seeds T+3 and T+4 and y seeds T and T-1. The last of
                // these matches DropItem1's first offset item.
                for (int i = 0; i < num2; i++)
                {
                        UnityEngine.Random.InitState(GlobalCS.StoryTime + i + num1);
                        item_x = UnityEngine.Random.Range(1.5f, -1.5f);
                        UnityEngine.Random.InitState(GlobalCS.StoryTime - i);
                        item_y = UnityEngine.Random.Range(0.7f, -0.7f);
                        Instantiate(DropItem2, new Vector3(transform.position.x + item_x, transform.position.y + item_y, 0), transform.rotation);
                }
            }
            DestroyFlag = true;

            //自身を消去した時に関数呼び出しを解除させるのはdestroyの直前
            //もしstartで作った保存を削除した場合はエラーが出る
            GlobalCS.GlobalUpDate_Enemy -= Run;

            Destroy(this.gameObject);//自身の消去

        }
    }

    /// <summary>
    /// Area-hit counterpart of ItemMany_DesthBase. The hit effect is placed 0.4 above the enemy,
    /// and the drop code is the same.
    /// </summary>
    private void ItemMany_Desth_sed_Base(GlobalCS.Delegate Run,GameObject DropItem1,GameObject DropItem2,int num1,int num2)//死んだ場合のアイテム出力と呼び出し解除
    {
        GLSoundCS.Sound_EnemyDamageFlag = true;
        Instantiate(PLShotDelete_Effect, new Vector3(transform.position.x, transform.position.y + 0.4f, 0), transform.rotation);

        if (enemy_Life <= 0 && DestroyFlag == false)
        {
            GLSoundCS.Sound_EnemyDeathFlag = true;//効果音
            //敵消しエフェクト
            Instantiate(Enemy_Delete_Effect, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
            
            //bomb
            if (notItems == false)
            {
                notItems = true;
                for (int i = 0; i < num1; i++)
                {
                    if (i == 0)
                    {
                        Instantiate(DropItem1, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
                    }
                    else
                    {
                        //seedを話数10違いで出力するのを変える とりあえずでステージ番号ずらしてる
                        UnityEngine.Random.InitState(GlobalCS.StoryTime + i);
                        item_x = UnityEngine.Random.Range(2.0f, -2.0f);
                        UnityEngine.Random.InitState(GlobalCS.StoryTime - i);
                        item_y = UnityEngine.Random.Range(1.0f, -1.0f);
                        Instantiate(DropItem1, new Vector3(transform.position.x + item_x, transform.position.y + item_y, 0), transform.rotation);
                    }
                }

                // DropItem2 offsets stay in a narrower band, ±1.5 in x and ±0.7 in y, than the ±2
                // and ±1 used for DropItem1.
                for (int i = 0; i < num2; i++)
                {
                    UnityEngine.Random.InitState(GlobalCS.StoryTime + i + num1);
                    item_x = UnityEngine.Random.Range(1.5f, -1.5f);
                    UnityEngine.Random.InitState(GlobalCS.StoryTime - i);
                    item_y = UnityEngine.Random.Range(0.7f, -0.7f);
                    Instantiate(DropItem2, new Vector3(transform.position.x + item_x, transform.position.y + item_y, 0), transform.rotation);
                }
            }
            DestroyFlag = true;
            //自身を消去した時に関数呼び出しを解除させるのはdestroyの直前
            //もしstartで作った保存を削除した場合はエラーが出る
            GlobalCS.GlobalUpDate_Enemy -= Run;

            Destroy(this.gameObject);//自身の消去

        }
    }
}
