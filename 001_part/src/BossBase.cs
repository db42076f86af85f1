/*
 * Runs one boss for a Unity scene: it loads effect prefabs, sets life, damage, hit sizes and
 * timers, tests player bullets, bombs, the zone and body contact against the boss, and moves the
 * boss or plays back its recorded path. Hit tests do not use Unity's colliders. Each call reads
 * the object lists and positions that GlobalCS publishes and checks them with its own geometry.
 * Every life change is copied to GlobalCS.BossLifeGauge, and the boss position is published back
 * to GlobalCS.Boss_x/Boss_y. StartBase must run before any other method, because it sets the
 * radii, corner angles, animator and parent object that the rest of the class uses. Ordinary
 * defeat destroys the boss at once. The "Last" methods instead set Last_effct_Flag, and
 * Boss_LastEffct then plays a blinking countdown before it removes the boss. Every removal path
 * ends the same way: it drops items, decrements GlobalCS.BossAttackNumber, unsubscribes the
 * caller's Run delegate and destroys the object.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class BossBase : MonoBehaviour
{
    //　キャラクターの座標
    float repBoss_x;
    float repBoss_y;

    //　エフェクト
    GameObject Enemy_Delete_Effect;
    GameObject Boss_Delete_Effect;
    GameObject PLShotDelete_Effect;
    GameObject Boss_ClearBonus_Effect;

    //　ソート（前後）用ダミーオブジェクト
    GameObject[] DummyObj;
    GameObject[] ShotObj;
    GameObject[] ShotSubObj;
    GameObject[] BombObj;
    GameObject[] ZoneObj;

    /// <summary>
    /// Displacement per call that the live move methods hand to transform.Translate. The approach
    /// and wander logic overwrite it. When nothing assigns it in a call, the previous value is
    /// applied again.
    /// </summary>
    float move_x;
    float move_y;

    //　追尾弾用
    public int Shot_Start_Time;
    public int ReStart_Shot_Time;
    public float Shot_Coordinate_x;
    public float Shot_Coordinate_y;

    /// <summary>
    /// Wander-cycle countdown, decremented once per move call after the approach ends. At 50 a
    /// velocity is chosen, from 49 down to 1 the boss moves, and at 0 it stops and the counter
    /// restarts at 200. The first cycle starts at 375, so the first choice comes after 325 calls.
    /// </summary>
    public int moveTimer_Sen;
    /// <summary>
    /// move_Flag_fast stays true until the opening approach reaches the x band [-3.1, -2.9] and the
    /// y band [3.925, 4.25]. The two axis flags record which band has been reached and are cleared
    /// again when both are done.
    /// </summary>
    bool move_Flag_fast;
    bool move_x_Flag;
    bool move_y_Flag;

    /// <summary>
    /// Velocity chosen on the choice call and copied into move_x/move_y on every moving call. It is
    /// zeroed when the cycle ends, so an axis that no branch assigns stays still during the next
    /// cycle.
    /// </summary>
    float move_Old_x;
    float move_Old_y;
    /// <summary>
    /// Out-of-bounds state for wandering. 0 is normal movement. 1 means the boss left the allowed
    /// box and the offending axis was stopped. 2 means a return velocity was chosen, which is
    /// applied without bounds checks until the counter reaches 1.
    /// </summary>
    int moveRevenge;

    /// <summary>
    /// Starts at 2500 in StartBase. Every change is mirrored into GlobalCS.BossLifeGauge. The
    /// final-spell handlers also set the gauge to -1 once life reaches 0 or below.
    /// </summary>
    public float enemy_Life;
    /// <summary>
    /// Damage per source. enemy_ShotDamage applies to each main bullet that overlaps,
    /// enemy_BombDamage to bombs, the zone and body contact, and enemy_SubShotDamage to sub shots.
    /// The final-spell handlers also subtract enemy_SubShotDamage on every hit they process.
    /// </summary>
    public int enemy_ShotDamage;
    public int enemy_BombDamage;
    public int enemy_SubShotDamage;
    /// <summary>
    /// Spell time limit in calls, 1800 from StartBase. BossTimerEndBase counts it down and
    /// publishes it, pauses it while the final effect plays, and destroys the boss when it reaches
    /// 0.
    /// </summary>
    public int LocalBossTimer;

    public int BossActStartTimer;

    Animator animator;
    /// <summary>
    /// x position from the previous call. Comparing it with the current x chooses the right, left
    /// or idle animator flags. It starts at 0, so the first comparison is made against x = 0.
    /// </summary>
    float anime_Flag;

    /// <summary>
    /// Roll in [0, 10] that decides which way the boss drifts. For example, under the 8.5 threshold
    /// the favoured direction wins about 85% of the time.
    /// </summary>
    float Random_Move_NUM;

    /*　当たり判定　*/

    //　座標(x,y)
    float enemy_x;
    float enemy_y;

    /// <summary>
    /// Boss hit radius, 0.5. It is added to every other radius and to the bullet rectangle's
    /// half-diagonal, so all tests compare against a boss centre that is treated as a point.
    /// </summary>
    public float enemy_r;

    /// <summary>
    /// Half-diagonal of the main-bullet hit box, sqrt(1.2² + 0.6²) = sqrt(1.8) ≈ 1.342. All four
    /// values are equal because the corners differ only in sign.
    /// </summary>
    float Dec_length_1;     //　Aの間隔
    float Dec_length_2;     //　Bの間隔
    float Dec_length_3;     //　Cの座標
    float Dec_length_4;     //　Dの座標

    //　角度(cosθ,sinθ)
    float kakud_cos_1;
    float kakud_cos_2;
    float kakud_cos_3;
    float kakud_cos_4;

    float kakud_sin_1;
    float kakud_sin_2;
    float kakud_sin_3;
    float kakud_sin_4;

    //　前
    float shot_x1;
    float shot_y1;

    //　右
    float shot_x2;
    float shot_y2;

    //　後
    float shot_x3;
    float shot_y3;

    //　左
    float shot_x4;
    float shot_y4;

    /// <summary>
    /// Corners of the rotated bullet rectangle in world space: A top-left, B top-right, C
    /// bottom-right, D bottom-left before rotation. enemy_P is the boss centre tested against them.
    /// </summary>
    Vector2 shot_A;
    Vector2 shot_B;
    Vector2 shot_C;
    Vector2 shot_D;
    Vector2 enemy_P;

    /// <summary>
    /// Edge and corner-to-boss vectors for the two triangle tests. They are rebuilt for every
    /// bullet.
    /// </summary>
    Vector2 shot_AP;
    Vector2 shot_BP;
    Vector2 shot_AB;

    Vector2 shot_CP;
    Vector2 shot_CA;
    Vector2 shot_BC;

    Vector2 shot_DP;
    Vector2 shot_DB;
    Vector2 shot_CD;

    /// <summary>
    /// Signed 2D cross products. A positive value means the boss centre lies to the left of the
    /// matching edge, and a negative value means it lies to the right.
    /// </summary>
    float c1;
    float c2;
    float c3;
    float c4;
    float c5;
    float c6;

    /// <summary>
    /// Half-width 1.2 and half-height 0.6 of a main bullet's hit box. They are read only in
    /// StartBase to derive Dec_length and the angles, so changing these public fields later does
    /// not resize the hit box.
    /// </summary>
    public float teihen;
    public float takasa;

    /// <summary>
    /// Signed corner offsets: (1.2, 0.6), (-1.2, 0.6), (-1.2, -0.6) and (1.2, -0.6).
    /// </summary>
    float teihen_1;
    float takasa_1;

    float teihen_2;
    float takasa_2;

    float teihen_3;
    float takasa_3;

    float teihen_4;
    float takasa_4;

    /// <summary>
    /// Bullet z rotation converted to radians. For example, 90° becomes π/2 ≈ 1.571.
    /// </summary>
    float angle;

    /// <summary>
    /// Corner positions after rotating the unrotated corners about the bullet centre by angle.
    /// </summary>
    float x_shot1;
    float y_shot1;

    float x_shot2;
    float y_shot2;

    float x_shot3;
    float y_shot3;

    float x_shot4;
    float y_shot4;

    /*　アイテム　*/
    float item_x;
    /// <summary>
    /// Random offset of a dropped item from the boss centre.
    /// </summary>
    float item_y;

    /*　ボム判定　*/
    float bomb_x;
    /// <summary>
    /// Bomb centre. It is taken from the player position rather than from the bomb object.
    /// </summary>
    float bomb_y;

    /// <summary>
    /// Bomb reach, 8 or 20 depending on the selected player. Adding enemy_r gives a test distance
    /// of 8.5 or 20.5.
    /// </summary>
    public float bomb_r;

    /*　サブショット　*/
    float subShot_x;
    float subShot_y;

    /// <summary>
    /// Sub-shot radius, 0.26. With enemy_r the contact distance is 0.76.
    /// </summary>
    public float subShot_r;

    /*　Delete判定用　*/
    bool DestroyFlag;
    /// <summary>
    /// DestroyFlag, declared above, becomes true once the death sequence has run, so drops happen
    /// only once. Last_effct_Flag starts the final blink countdown. Last_Destroy_Flag becomes true
    /// when that countdown has finished.
    /// </summary>
    bool Last_Destroy_Flag;
    bool Last_effct_Flag;

    /// <summary>
    /// Length of the final effect in calls, 180. Boss_LastEffct decrements it once per call while
    /// Last_effct_Flag is set.
    /// </summary>
    int lastTimer;


    /// <summary>
    /// Resources.Load returns null when a path is missing, and instantiating a null prefab throws.
    /// These paths must therefore exist under a Resources folder before any hit or death path runs.
    /// </summary>
    void Awake()
    {
        // Prefabのロード
        Boss_Delete_Effect = Resources.Load("Boss/BossEffect/effect_sikaku", typeof(GameObject)) as GameObject;
        PLShotDelete_Effect = Resources.Load("Enemy/Player_Shot_Delete/ShotDelete", typeof(GameObject)) as GameObject;
        Enemy_Delete_Effect = Resources.Load("Enemy/DeleteEffect/DeleteEffect", typeof(GameObject)) as GameObject;
        Boss_ClearBonus_Effect = Resources.Load("Item/itemTextObj_BossClear", typeof(GameObject)) as GameObject;
    }

    /* 開始時呼び出されるStart処理部分 */
    public void StartBase()
    {
        // Seeds the replay position so the boss starts where GlobalCS last placed it if the
        // recorded tables are not yet in range.
        repBoss_x = GlobalCS.Boss_x;
        repBoss_y = GlobalCS.Boss_y;

        // The first wander choice comes after 325 decrements. Later cycles restart at 200, so
        // later choices come 150 decrements apart.
        moveTimer_Sen = 375;

        Shot_Coordinate_x = 0f;
        Shot_Coordinate_y = -0.5f;

        Shot_Start_Time = 170;

        enemy_Life = 2500f;

        // Initial spell time, 1800 calls, which the last line of this method also copies into
        // GlobalCS.BossSpellTimer.
        LocalBossTimer = 1800;

        BossActStartTimer = 250;

        //　弾ダメージ
        //　自機
        //　霊夢＆おっさん
        if (TitleCS.PlayerSelectNum != 1)
        {
            // Damage for every PlayerSelectNum other than 1: 10 per main bullet, 5 per bomb, zone
            // or contact hit, and 1 per sub shot. For example, 250 main-bullet hits clear the 2500
            // life.
            enemy_ShotDamage = 10;
            enemy_BombDamage = 5;

            enemy_SubShotDamage = 1;

            // Bomb reach 8; adding enemy_r makes the squared test distance 8.5² = 72.25.
            bomb_r = 8;
        }
        //　魔理沙＆ケーキ
        else
        {
            // Damage for PlayerSelectNum 1: 11, 7 and 2. Its bomb reach is also much larger.
            enemy_ShotDamage = 11;
            enemy_BombDamage = 7;

            enemy_SubShotDamage = 2;

            // Bomb reach 20; the squared test distance is 20.5² = 420.25.
            bomb_r = 20;
        }

        teihen = 1.2f;
        takasa = 0.6f;

        subShot_r = 0.26f;

        enemy_r = 0.5f;

        //　難易度設定
        switch (TitleCS.rankSelect)
        {
            //　Luna
            case 4:
                {
                    // Difficulty only chooses ReStart_Shot_Time. Rank 1 and any value not listed
                    // fall through to the default of 50.
                    ReStart_Shot_Time = 80;
                    break;
                }
            //　Hard
            case 3:
                {
                    ReStart_Shot_Time = 65;
                    break;
                }
            //　Easy
            case 2:
                {
                    ReStart_Shot_Time = 60;
                    break;
                }
            //　Normal
            case 1:
            default:
                {
                    ReStart_Shot_Time = 50;
                    break;
                }

        }

        // Signed corner offsets of the bullet box, one for each quadrant.
        teihen_1 = teihen;
        takasa_1 = takasa;

        teihen_2 = -teihen;
        takasa_2 = takasa;

        teihen_3 = -teihen;
        takasa_3 = -takasa;

        teihen_4 = teihen;
        takasa_4 = -takasa;

        // For example, sqrt(1.2² + 0.6²) = sqrt(1.44 + 0.36) ≈ 1.342. The same value results for
        // all four corners.
        Dec_length_1 = Mathf.Pow(teihen_1, 2) + Mathf.Pow(takasa_1, 2);
        Dec_length_1 = Mathf.Sqrt(Dec_length_1);

        Dec_length_2 = Mathf.Pow(teihen_2, 2) + Mathf.Pow(takasa_2, 2);
        Dec_length_2 = Mathf.Sqrt(Dec_length_2);

        Dec_length_3 = Mathf.Pow(teihen_3, 2) + Mathf.Pow(takasa_3, 2);
        Dec_length_3 = Mathf.Sqrt(Dec_length_3);

        Dec_length_4 = Mathf.Pow(teihen_4, 2) + Mathf.Pow(takasa_4, 2);
        Dec_length_4 = Mathf.Sqrt(Dec_length_4);

        // Atan of the signed ratios. 0.6/1.2 and -0.6/-1.2 both give Atan(0.5) ≈ 0.4636 rad, and
        // the other two ratios give -0.4636. As assigned, kakud_cos_1, kakud_cos_2, kakud_sin_1
        // and kakud_sin_2 get 0.4636, and kakud_cos_3, kakud_cos_4, kakud_sin_3 and kakud_sin_4
        // get -0.4636. The corner formulas negate the last four again before taking cos and sin.
        kakud_cos_1 = Mathf.Atan(takasa_1 / teihen_1);
        kakud_cos_2 = Mathf.Atan(takasa_1 / teihen_1);
        kakud_cos_3 = Mathf.Atan(takasa_2 / teihen_2);
        kakud_cos_4 = Mathf.Atan(takasa_2 / teihen_2);
        kakud_sin_1 = Mathf.Atan(takasa_3 / teihen_3);
        kakud_sin_2 = Mathf.Atan(takasa_3 / teihen_3);
        kakud_sin_3 = Mathf.Atan(takasa_4 / teihen_4);
        kakud_sin_4 = Mathf.Atan(takasa_4 / teihen_4);

        // Indexes element 0, so GlobalCS.DummyObj must hold at least one object. The boss is
        // placed under it in the scene hierarchy.
        DummyObj = GlobalCS.DummyObj;
        transform.parent = DummyObj[0].transform;

        Random_Move_NUM = 0f;

        move_Old_x = 0f;
        move_Old_y = 0f;

        // The opening approach runs first. The wander logic stays idle until both axis bands have
        // been reached.
        move_Flag_fast = true;
        move_x_Flag = false;
        move_y_Flag = false;

        // An Animator is needed on the same object, because the move methods call SetBool on it
        // every call.
        animator = GetComponent<Animator>();

        move_x = 0f;
        move_y = 0f;

        DestroyFlag = false;

        Last_Destroy_Flag = false;
        Last_effct_Flag = false;

        // Length of the final effect. See Boss_LastEffct for what happens on each count.
        lastTimer = 180;

        // Publishes the starting time so the display value is correct before the first
        // BossTimerEndBase call.
        GlobalCS.BossSpellTimer = LocalBossTimer;
    }

    /* ベクトル減算処理 */
    Vector2 sub_vector(Vector2 a, Vector2 b)
    {
        // Component-wise a minus b, giving the vector from b to a.
        Vector2 c;

        c.x = a.x - b.x;
        c.y = a.y - b.y;

        return c;
    }

    /* 物体に当たった時の処理 */
    public void OnTriggerEnter2DBase(GlobalCS.Delegate Run, GameObject DropItem1, GameObject DropItem2, int num1, int num2)
    {
        //　通常弾処理
        ShotObj = GlobalCS.ShotObj;

        //　通常弾判定
        if (ShotObj.Length > 0)
        {
            // Checks every entry of GlobalCS.ShotObj against the boss, not only the collider that
            // raised the trigger, so one call can register several hits. An empty array skips the
            // block. The boss centre is read once per call.
            enemy_x = transform.position.x;
            enemy_y = transform.position.y;

            foreach (GameObject Shot in ShotObj)
            {
                // Builds the unrotated corners. Each corner is pushed out along its diagonal by
                // Dec_length + enemy_r ≈ 1.842. With cos(0.4636) ≈ 0.894 and sin ≈ 0.447, the
                // offsets are about ±1.647 in x and ±0.824 in y. The result is the 1.2 × 0.6
                // half-extent box grown by the factor 1.842/1.342 ≈ 1.37, with A top-left, B
                // top-right, C bottom-right and D bottom-left.
                shot_x1 = Shot.transform.position.x - (Dec_length_1 + enemy_r) * Mathf.Cos(kakud_cos_1);
                shot_y1 = Shot.transform.position.y + (Dec_length_1 + enemy_r) * Mathf.Sin(kakud_sin_1);

                shot_x2 = Shot.transform.position.x + (Dec_length_2 + enemy_r) * Mathf.Cos(kakud_cos_2);
                shot_y2 = Shot.transform.position.y + (Dec_length_2 + enemy_r) * Mathf.Sin(kakud_sin_2);

                shot_x3 = Shot.transform.position.x + (Dec_length_3 + enemy_r) * Mathf.Cos(-1 * kakud_cos_3);
                shot_y3 = Shot.transform.position.y - (Dec_length_3 + enemy_r) * Mathf.Sin(-1 * kakud_sin_3);

                shot_x4 = Shot.transform.position.x - (Dec_length_4 + enemy_r) * Mathf.Cos(-1 * kakud_cos_4);
                shot_y4 = Shot.transform.position.y - (Dec_length_4 + enemy_r) * Mathf.Sin(-1 * kakud_sin_4);

                //　オブジェクトの回転から座標値を取得
                angle = Mathf.PI * Shot.transform.eulerAngles.z / 180.0f;

                // Standard 2D rotation of each corner about the bullet centre by the bullet's z
                // angle. At 0° the corners are unchanged. At 90°, corner A at offset (-1.647,
                // 0.824) moves to (-0.824, -1.647).
                x_shot1 = Shot.transform.position.x + (shot_x1 - Shot.transform.position.x) * Mathf.Cos(angle) - (shot_y1 - Shot.transform.position.y) * Mathf.Sin(angle);
                y_shot1 = Shot.transform.position.y + (shot_x1 - Shot.transform.position.x) * Mathf.Sin(angle) + (shot_y1 - Shot.transform.position.y) * Mathf.Cos(angle);

                x_shot2 = Shot.transform.position.x + (shot_x2 - Shot.transform.position.x) * Mathf.Cos(angle) - (shot_y2 - Shot.transform.position.y) * Mathf.Sin(angle);
                y_shot2 = Shot.transform.position.y + (shot_x2 - Shot.transform.position.x) * Mathf.Sin(angle) + (shot_y2 - Shot.transform.position.y) * Mathf.Cos(angle);

                x_shot3 = Shot.transform.position.x + (shot_x3 - Shot.transform.position.x) * Mathf.Cos(angle) - (shot_y3 - Shot.transform.position.y) * Mathf.Sin(angle);
                y_shot3 = Shot.transform.position.y + (shot_x3 - Shot.transform.position.x) * Mathf.Sin(angle) + (shot_y3 - Shot.transform.position.y) * Mathf.Cos(angle);

                x_shot4 = Shot.transform.position.x + (shot_x4 - Shot.transform.position.x) * Mathf.Cos(angle) - (shot_y4 - Shot.transform.position.y) * Mathf.Sin(angle);
                y_shot4 = Shot.transform.position.y + (shot_x4 - Shot.transform.position.x) * Mathf.Sin(angle) + (shot_y4 - Shot.transform.position.y) * Mathf.Cos(angle);


                //　長方形の四隅の座標を作る
                shot_A = new Vector2(x_shot1, y_shot1);
                shot_B = new Vector2(x_shot2, y_shot2);
                shot_C = new Vector2(x_shot3, y_shot3);
                shot_D = new Vector2(x_shot4, y_shot4);

                enemy_P = new Vector2(enemy_x, enemy_y);

                // The rectangle is split along diagonal AC into triangles ABC and CDA. Each
                // triangle needs its three edge vectors and the vectors from its corners to the
                // boss.
                shot_AB = sub_vector(shot_B, shot_A);
                shot_BP = sub_vector(enemy_P, shot_B);

                shot_BC = sub_vector(shot_C, shot_B);
                shot_CP = sub_vector(enemy_P, shot_C);

                shot_CA = sub_vector(shot_A, shot_C);
                shot_AP = sub_vector(enemy_P, shot_A);

                shot_DP = sub_vector(enemy_P, shot_D);
                shot_DB = sub_vector(shot_B, shot_D);
                shot_CD = sub_vector(shot_D, shot_C);

                // Cross product of each edge of ABC with the vector from that edge's end corner to
                // the boss. All three having the same sign means the boss centre is inside ABC. A
                // zero value, with the centre exactly on an edge line, fails the strict tests.
                c1 = shot_AB.x * shot_BP.y - shot_AB.y * shot_BP.x;
                c2 = shot_BC.x * shot_CP.y - shot_BC.y * shot_CP.x;
                c3 = shot_CA.x * shot_AP.y - shot_CA.y * shot_AP.x;

                // c4 to c6 do the same for triangle C-D-A, the other half of the rectangle across
                // the diagonal AC.
                c4 = shot_CD.x * shot_DP.y - shot_CD.y * shot_DP.x;
                c5 = (shot_A.x - shot_D.x) * shot_AP.y - (shot_A.y - shot_D.y) * shot_AP.x;
                c6 = shot_CA.y * shot_CP.x - shot_CA.x * shot_CP.y;

                // For example, take a bullet at (0, 0) with no rotation and the boss at (0, 0.5).
                // Then A = (-1.647, 0.824), B = (1.647, 0.824) and C = (1.647, -0.824), and c1 ≈
                // -1.07, c2 ≈ -2.71 and c3 ≈ -1.65. All three are negative, so this counts as a
                // hit. The corner order runs clockwise, so an inside point gives negative values
                // here.
                if (c1 > 0 && c2 > 0 && c3 > 0 ||
                    c1 < 0 && c2 < 0 && c3 < 0 ||
                    c4 > 0 && c5 > 0 && c6 > 0 ||
                    c4 < 0 && c5 < 0 && c6 < 0)
                {
                    // Shrinks the bullet to zero scale to hide it; the object stays in
                    // GlobalCS.ShotObj.
                    Shot.transform.localScale = new Vector3(0f, 0f, 0f);

                    // Damage is applied before the handler runs, so the handler's death check sees
                    // the new life.
                    enemy_Life = enemy_Life - enemy_ShotDamage;

                    GlobalCS.BossLifeGauge = enemy_Life;

                    // Once life reaches 0 or below, the handler destroys the boss. Destroy is
                    // deferred, so the loop keeps running, and later hits in the same call still
                    // spawn effects and lower life. DestroyFlag stops the drops from repeating.
                    ItemMany_DesthBase(Shot, Run, DropItem1, DropItem2, num1, num2);
                }
            }
        }

        //　サブショット処理
        ShotSubObj = GlobalCS.ShotSubObj;

        //　サブショット判定
        if (ShotSubObj.Length > 0)
        {
            // Sub shots use a plain circle test, and each one in range deals enemy_SubShotDamage.
            enemy_x = transform.position.x;
            enemy_y = transform.position.y;

            foreach (GameObject ShotSub in ShotSubObj)
            {
                subShot_x = ShotSub.transform.position.x;
                subShot_y = ShotSub.transform.position.y;

                // Compares squared distances, so no square root is needed. The limit is (0.26 +
                // 0.5)² = 0.5776. For example, a sub shot 0.7 away gives 0.49 and hits, and one
                // 0.8 away gives 0.64 and misses.
                if ((enemy_x - subShot_x) * (enemy_x - subShot_x) + (enemy_y - subShot_y) * (enemy_y - subShot_y) <= (subShot_r + enemy_r) * (subShot_r + enemy_r))
                {
                    // Hides the sub shot the same way as a main bullet before applying damage.
                    ShotSub.transform.localScale = new Vector3(0f, 0f, 0f);

                    enemy_Life = enemy_Life - enemy_SubShotDamage;

                    GlobalCS.BossLifeGauge = enemy_Life;

                    ItemMany_DesthBase(ShotSub, Run, DropItem1, DropItem2, num1, num2);
                }
            }
        }
    }

    /* 物体に当たり続けてる時の処理 */
    public void OnTriggerStay2DBase(GlobalCS.Delegate Run, GameObject DropItem1, GameObject DropItem2, int num1, int num2)
    {
        //　ボム処理
        BombObj = GlobalCS.BombObj;

        // Checks bombs, the zone and body contact against the same boss centre, read once at the
        // start of the call.
        enemy_x = transform.position.x;
        enemy_y = transform.position.y;

        //　ボム判定
        if (BombObj.Length > 0)
        {
            foreach (GameObject Bomb in BombObj)
            {
                // The bomb centre is the player position raised by 6.5 and does not depend on the
                // Bomb object. Every entry in BombObj repeats the same test, so two entries in
                // range deal bomb damage twice in one call.
                bomb_x = GlobalCS.Player_x;
                bomb_y = GlobalCS.Player_y + 6.5f;

                // With bomb_r 8 the boss is hit while its centre is within 8.5 of (Player_x,
                // Player_y + 6.5). For example, the player at (0, -4) gives a centre at (0, 2.5),
                // and the boss at (-3, 4) is sqrt(9 + 2.25) ≈ 3.35 away, which is a hit.
                if ((enemy_x - bomb_x) * (enemy_x - bomb_x) + (enemy_y - bomb_y) * (enemy_y - bomb_y) <= (bomb_r + enemy_r) * (bomb_r + enemy_r))
                {
                    enemy_Life = enemy_Life - enemy_BombDamage;

                    GlobalCS.BossLifeGauge = enemy_Life;

                    ItemMany_Desth_sed_Base(Run, DropItem1, DropItem2, num1, num2);
                }
            }
        }

        //　狙撃障壁処理
        ZoneObj = GlobalCS.ZoneObj;

        //　狙撃障壁判定
        if (ZoneObj.Length > 0)
        {
            // The zone is tested once, whatever the number of entries in ZoneObj. Its centre and
            // radius come from GlobalCS rather than from the zone objects.
            if ((enemy_x - GlobalCS.invincibleZone_x) * (enemy_x - GlobalCS.invincibleZone_x) +
                (enemy_y - GlobalCS.invincibleZone_y) * (enemy_y - GlobalCS.invincibleZone_y) <=
                (GlobalCS.invincibleZone_r + enemy_r) * (GlobalCS.invincibleZone_r + enemy_r))
            {
                enemy_Life = enemy_Life - enemy_BombDamage;

                GlobalCS.BossLifeGauge = enemy_Life;

                ItemMany_Desth_sed_Base(Run, DropItem1, DropItem2, num1, num2);
            }
        }

        //　体力が減る処理
        if ((enemy_x - GlobalCS.Player_x) * (enemy_x - GlobalCS.Player_x) +
            (enemy_y - GlobalCS.Player_y) * (enemy_y - GlobalCS.Player_y) <=
            (GlobalCS.player_R + enemy_r) * (GlobalCS.player_R + enemy_r))
        {
            //　自機が無敵じゃないならHitFlagをonにする
            if (!GlobalCS.Player_Invincible_Flag)
            {
                // Clears GlobalCS.NotHitFlag only when the player is not invincible. The boss
                // still takes damage below either way.
                GlobalCS.NotHitFlag = false;
            }

            // Contact damage here does not pass through a death handler. If this takes life to 0
            // or below, the removal happens on a later call that reaches a handler or in
            // BossTimerEndBase.
            enemy_Life = enemy_Life - enemy_BombDamage;

            GlobalCS.BossLifeGauge = enemy_Life;
        }
    }

    /* 物体に当たり続けてる時の処理_自機が動かない場合  */
    public void OnTriggerStay2D_PlayerNot_Base(GlobalCS.Delegate Run, GameObject DropItem1, GameObject DropItem2, int num1, int num2)
    {
        //　ボム処理
        BombObj = GlobalCS.BombObj;

        // Same bomb and zone logic as OnTriggerStay2DBase, without the body-contact test against
        // the player.
        enemy_x = transform.position.x;
        enemy_y = transform.position.y;

        //　ボム判定
        if (BombObj.Length > 0)
        {
            foreach (GameObject Bomb in BombObj)
            {
                bomb_x = GlobalCS.Player_x;
                bomb_y = GlobalCS.Player_y + 6.5f;

                if ((enemy_x - bomb_x) * (enemy_x - bomb_x) + (enemy_y - bomb_y) * (enemy_y - bomb_y) <= (bomb_r + enemy_r) * (bomb_r + enemy_r))
                {
                    enemy_Life = enemy_Life - enemy_BombDamage;

                    GlobalCS.BossLifeGauge = enemy_Life;

                    ItemMany_Desth_sed_Base(Run, DropItem1, DropItem2, num1, num2);
                }
            }
        }

        //　狙撃障壁処理
        ZoneObj = GlobalCS.ZoneObj;

        //　狙撃障壁判定
        if (ZoneObj.Length > 0)
        {
            if ((enemy_x - GlobalCS.invincibleZone_x) * (enemy_x - GlobalCS.invincibleZone_x) +
                (enemy_y - GlobalCS.invincibleZone_y) * (enemy_y - GlobalCS.invincibleZone_y) <=
                (GlobalCS.invincibleZone_r + enemy_r) * (GlobalCS.invincibleZone_r + enemy_r))
            {
                enemy_Life = enemy_Life - enemy_BombDamage;

                GlobalCS.BossLifeGauge = enemy_Life;

                ItemMany_Desth_sed_Base(Run, DropItem1, DropItem2, num1, num2);
            }
        }
    }

    /* 物体に当たった時の処理 */
    /* 最終スペルだったら */
    public void OnTriggerEnter_Last2DBase(GlobalCS.Delegate Run, GameObject DropItem1, GameObject DropItem2, int num1, int num2)
    {
        //　通常弾処理
        ShotObj = GlobalCS.ShotObj;

        //　通常弾判定
        if (ShotObj.Length > 0)
        {
            // Final-spell version of OnTriggerEnter2DBase. The bullet geometry is identical, but
            // hits go to ItemMany_Desth_LastBase, which defers removal until the final effect
            // finishes.
            enemy_x = transform.position.x;
            enemy_y = transform.position.y;

            foreach (GameObject Shot in ShotObj)
            {
                // Corner construction and rotation match OnTriggerEnter2DBase, with the same
                // ≈1.647 × 0.824 half-extents before rotation.
                shot_x1 = Shot.transform.position.x - (Dec_length_1 + enemy_r) * Mathf.Cos(kakud_cos_1);
                shot_y1 = Shot.transform.position.y + (Dec_length_1 + enemy_r) * Mathf.Sin(kakud_sin_1);

                shot_x2 = Shot.transform.position.x + (Dec_length_2 + enemy_r) * Mathf.Cos(kakud_cos_2);
                shot_y2 = Shot.transform.position.y + (Dec_length_2 + enemy_r) * Mathf.Sin(kakud_sin_2);

                shot_x3 = Shot.transform.position.x + (Dec_length_3 + enemy_r) * Mathf.Cos(-1 * kakud_cos_3);
                shot_y3 = Shot.transform.position.y - (Dec_length_3 + enemy_r) * Mathf.Sin(-1 * kakud_sin_3);

                shot_x4 = Shot.transform.position.x - (Dec_length_4 + enemy_r) * Mathf.Cos(-1 * kakud_cos_4);
                shot_y4 = Shot.transform.position.y - (Dec_length_4 + enemy_r) * Mathf.Sin(-1 * kakud_sin_4);

                //　オブジェクトの回転から座標値を取得
                angle = Mathf.PI * Shot.transform.eulerAngles.z / 180.0f;

                x_shot1 = Shot.transform.position.x + (shot_x1 - Shot.transform.position.x) * Mathf.Cos(angle) - (shot_y1 - Shot.transform.position.y) * Mathf.Sin(angle);
                y_shot1 = Shot.transform.position.y + (shot_x1 - Shot.transform.position.x) * Mathf.Sin(angle) + (shot_y1 - Shot.transform.position.y) * Mathf.Cos(angle);

                x_shot2 = Shot.transform.position.x + (shot_x2 - Shot.transform.position.x) * Mathf.Cos(angle) - (shot_y2 - Shot.transform.position.y) * Mathf.Sin(angle);
                y_shot2 = Shot.transform.position.y + (shot_x2 - Shot.transform.position.x) * Mathf.Sin(angle) + (shot_y2 - Shot.transform.position.y) * Mathf.Cos(angle);

                x_shot3 = Shot.transform.position.x + (shot_x3 - Shot.transform.position.x) * Mathf.Cos(angle) - (shot_y3 - Shot.transform.position.y) * Mathf.Sin(angle);
                y_shot3 = Shot.transform.position.y + (shot_x3 - Shot.transform.position.x) * Mathf.Sin(angle) + (shot_y3 - Shot.transform.position.y) * Mathf.Cos(angle);

                x_shot4 = Shot.transform.position.x + (shot_x4 - Shot.transform.position.x) * Mathf.Cos(angle) - (shot_y4 - Shot.transform.position.y) * Mathf.Sin(angle);
                y_shot4 = Shot.transform.position.y + (shot_x4 - Shot.transform.position.x) * Mathf.Sin(angle) + (shot_y4 - Shot.transform.position.y) * Mathf.Cos(angle);

                //　長方形の四隅の座標を作る
                shot_A = new Vector2(x_shot1, y_shot1);
                shot_B = new Vector2(x_shot2, y_shot2);
                shot_C = new Vector2(x_shot3, y_shot3);
                shot_D = new Vector2(x_shot4, y_shot4);

                enemy_P = new Vector2(enemy_x, enemy_y);

                shot_AB = sub_vector(shot_B, shot_A);
                shot_BP = sub_vector(enemy_P, shot_B);

                shot_BC = sub_vector(shot_C, shot_B);
                shot_CP = sub_vector(enemy_P, shot_C);

                shot_CA = sub_vector(shot_A, shot_C);
                shot_AP = sub_vector(enemy_P, shot_A);

                shot_DP = sub_vector(enemy_P, shot_D);
                shot_DB = sub_vector(shot_B, shot_D);
                shot_CD = sub_vector(shot_D, shot_C);

                // Same two-triangle sign test as the ordinary bullet check.
                c1 = shot_AB.x * shot_BP.y - shot_AB.y * shot_BP.x;
                c2 = shot_BC.x * shot_CP.y - shot_BC.y * shot_CP.x;
                c3 = shot_CA.x * shot_AP.y - shot_CA.y * shot_AP.x;

                c4 = shot_CD.x * shot_DP.y - shot_CD.y * shot_DP.x;
                c5 = (shot_A.x - shot_D.x) * shot_AP.y - (shot_A.y - shot_D.y) * shot_AP.x;
                c6 = shot_CA.y * shot_CP.x - shot_CA.x * shot_CP.y;

                if (c1 > 0 && c2 > 0 && c3 > 0 ||
                    c1 < 0 && c2 < 0 && c3 < 0 ||
                    c4 > 0 && c5 > 0 && c6 > 0 ||
                    c4 < 0 && c5 < 0 && c6 < 0)
                {
                    Shot.transform.localScale = new Vector3(0f, 0f, 0f);


                    // A main bullet costs enemy_ShotDamage here and enemy_SubShotDamage again
                    // inside the handler. For example, with 10 and 1, each bullet removes 11.
                    enemy_Life = enemy_Life - enemy_ShotDamage;

                    GlobalCS.BossLifeGauge = enemy_Life;

                    ItemMany_Desth_LastBase(Shot, Run, DropItem1, DropItem2, num1, num2);
                }
            }
        }

        //　サブショット処理
        ShotSubObj = GlobalCS.ShotSubObj;

        //　サブショット判定
        if (ShotSubObj.Length > 0)
        {
            enemy_x = transform.position.x;
            enemy_y = transform.position.y;

            foreach (GameObject ShotSub in ShotSubObj)
            {
                subShot_x = ShotSub.transform.position.x;
                subShot_y = ShotSub.transform.position.y;

                if ((enemy_x - subShot_x) * (enemy_x - subShot_x) + (enemy_y - subShot_y) * (enemy_y - subShot_y) <= (subShot_r + enemy_r) * (subShot_r + enemy_r))
                {
                    ShotSub.transform.localScale = new Vector3(0f, 0f, 0f);

                    // A sub shot costs only the handler's enemy_SubShotDamage in this path,
                    // because nothing is subtracted before the call.
                    ItemMany_Desth_LastBase(ShotSub, Run, DropItem1, DropItem2, num1, num2);
                }
            }
        }
    }

    /* 物体に当たり続けてる時の処理 */
    /* 最終スペルだったら */
    public void OnTriggerStay_Last2DBase(GlobalCS.Delegate Run, GameObject DropItem1, GameObject DropItem2, int num1, int num2)
    {
        //　ボム処理
        BombObj = GlobalCS.BombObj;

        // Final-spell version of the stay checks. Every branch goes through
        // ItemMany_Desth_sed_Last_Base, so no contact here destroys the boss directly.
        enemy_x = transform.position.x;
        enemy_y = transform.position.y;

        //　ボム判定
        if (BombObj.Length > 0)
        {
            foreach (GameObject Bomb in BombObj)
            {
                bomb_x = GlobalCS.Player_x;
                bomb_y = GlobalCS.Player_y + 6.5f;

                if ((enemy_x - bomb_x) * (enemy_x - bomb_x) + (enemy_y - bomb_y) * (enemy_y - bomb_y) <= (bomb_r + enemy_r) * (bomb_r + enemy_r))
                {
                    // A bomb hit costs enemy_BombDamage here plus enemy_SubShotDamage in the
                    // handler. For example, 5 + 1 = 6 for each BombObj entry in range.
                    enemy_Life = enemy_Life - enemy_BombDamage;

                    GlobalCS.BossLifeGauge = enemy_Life;

                    ItemMany_Desth_sed_Last_Base(Run, DropItem1, DropItem2, num1, num2);
                }
            }
        }

        //　狙撃障壁処理
        ZoneObj = GlobalCS.ZoneObj;

        //　狙撃障壁判定
        if (ZoneObj.Length > 0)
        {
            if ((enemy_x - GlobalCS.invincibleZone_x) * (enemy_x - GlobalCS.invincibleZone_x) +
                (enemy_y - GlobalCS.invincibleZone_y) * (enemy_y - GlobalCS.invincibleZone_y) <=
                (GlobalCS.invincibleZone_r + enemy_r) * (GlobalCS.invincibleZone_r + enemy_r))
            {
                // A zone hit costs only the handler's enemy_SubShotDamage in this path.
                ItemMany_Desth_sed_Last_Base(Run, DropItem1, DropItem2, num1, num2);
            }
        }

        //　体力が減る処理
        if ((enemy_x - GlobalCS.Player_x) * (enemy_x - GlobalCS.Player_x) +
            (enemy_y - GlobalCS.Player_y) * (enemy_y - GlobalCS.Player_y) <=
            (GlobalCS.player_R + enemy_r) * (GlobalCS.player_R + enemy_r))
        {
            //　自機が無敵じゃないならHitFlagをonにする
            if (!GlobalCS.Player_Invincible_Flag)
            {
                // The player hit flag follows the same invincibility rule as the ordinary stay
                // check.
                GlobalCS.NotHitFlag = false;
            }

            // Body contact here lowers life by enemy_SubShotDamage through the handler, not by
            // enemy_BombDamage.
            ItemMany_Desth_sed_Last_Base(Run, DropItem1, DropItem2, num1, num2);
        }
    }

    /* 弾が当たった時の処理 */
    void ItemMany_DesthBase(GameObject obj, GlobalCS.Delegate Run, GameObject DropItem1, GameObject DropItem2, int num1, int num2)
    {
        // Ordinary hit handler. It signals the damage sound and spawns the bullet-vanish effect on
        // every hit, then runs the death sequence once life is 0 or below.
        GLSoundCS.Sound_EnemyDamageFlag = true;

        //　自機弾消滅
        Instantiate(PLShotDelete_Effect, new Vector3(obj.transform.position.x, obj.transform.position.y, 0), transform.rotation);

        // DestroyFlag guards the sequence, because Destroy takes effect only after the current
        // update. Without it, more hits in the same call would repeat the drops, the counter
        // decrement and the unsubscribe.
        if (enemy_Life <= 0 && !DestroyFlag)
        {
            GLSoundCS.Sound_EnemyDeathFlag = true;

            // Reports the kill through GlobalCS.BossKillFlag as -1.
            GlobalCS.BossKillFlag = -1;

            //　消滅エフェクト
            Instantiate(Enemy_Delete_Effect, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);

            //　アイテムを出す処理
            //　ビックパワーアイテム
            for (int a = 0; a < num1; a++)
            {
                // The first big item drops on the boss centre, and the rest are scattered around
                // it.
                if (a == 0)
                {
                    Instantiate(DropItem1, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
                }
                else
                {
                    // Reseeding with StoryTime ± index makes each offset depend only on StoryTime
                    // and the item index, so the same StoryTime gives the same layout. For
                    // example, with StoryTime 1000, item 2 uses seed 1002 for x and 998 for y.
                    // InitState also resets Unity's shared generator for any later
                    // UnityEngine.Random draws.
                    UnityEngine.Random.InitState(GlobalCS.StoryTime + a);
                    item_x = UnityEngine.Random.Range(2f, -2f);

                    UnityEngine.Random.InitState(GlobalCS.StoryTime - a);
                    item_y = UnityEngine.Random.Range(1f, -1f);

                    Instantiate(DropItem1, new Vector3(transform.position.x + item_x, transform.position.y + item_y, 0), transform.rotation);
                }
            }

            //　パワーアイテム
            for (int a = 0; a < num2; a++)
            {
                // Adding num1 to the x seed moves the small items past the big items' x seeds. For
                // example, with StoryTime 1000 and num1 = 3, the big items use 1001 and 1002 and
                // the small items start at 1003.
                UnityEngine.Random.InitState(GlobalCS.StoryTime + a + num1);
                item_x = UnityEngine.Random.Range(1.5f, -1.5f);

                UnityEngine.Random.InitState(GlobalCS.StoryTime - a);
                item_y = UnityEngine.Random.Range(0.7f, -0.7f);

                Instantiate(DropItem2, new Vector3(transform.position.x + item_x, transform.position.y + item_y, 0), transform.rotation);
            }

            // Marks the boss as handled, ends the spell timer with -1 and decrements the remaining
            // attack count.
            DestroyFlag = true;
            GlobalCS.BossSpellTimer = -1;
            GlobalCS.BossAttackNumber--;

            // The clear-bonus text appears at a fixed world position, not at the boss.
            Instantiate(Boss_ClearBonus_Effect, new Vector3(-7.3f, 6.7f, 0.5f), transform.rotation);

            // Removes Run from the global per-frame delegate before destroying the object.
            // Otherwise that delegate would keep calling into a destroyed component.
            GlobalCS.GlobalUpDate_Enemy -= Run;

            Destroy(gameObject);
        }
    }

    /* 弾が当たった時の処理 */
    void ItemMany_Desth_sed_Base(GlobalCS.Delegate Run, GameObject DropItem1, GameObject DropItem2, int num1, int num2)
    {
        // Handler for hits that have no bullet object (bombs, zone and contact). The vanish effect
        // is placed 0.5 above the boss centre. The rest matches ItemMany_DesthBase.
        GLSoundCS.Sound_EnemyDamageFlag = true;

        //　自機弾消滅
        Instantiate(PLShotDelete_Effect, new Vector3(transform.position.x, transform.position.y + 0.5f, 0), transform.rotation);

        // The same DestroyFlag guard and death sequence as the bullet handler.
        if (enemy_Life <= 0 && !DestroyFlag)
        {
            GLSoundCS.Sound_EnemyDeathFlag = true;

            GlobalCS.BossKillFlag = -1;

            //　消滅エフェクト
            Instantiate(Enemy_Delete_Effect, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);

            //　アイテムを出す処理
            //　ビックパワーアイテム
            for (int a = 0; a < num1; a++)
            {
                if (a == 0)
                {
                    Instantiate(DropItem1, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
                }
                else
                {
                    UnityEngine.Random.InitState(GlobalCS.StoryTime + a);
                    item_x = UnityEngine.Random.Range(2f, -2f);

                    UnityEngine.Random.InitState(GlobalCS.StoryTime - a);
                    item_y = UnityEngine.Random.Range(1f, -1f);

                    Instantiate(DropItem1, new Vector3(transform.position.x + item_x, transform.position.y + item_y, 0), transform.rotation);
                }
            }

            //　パワーアイテム
            for (int a = 0; a < num2; a++)
            {
                UnityEngine.Random.InitState(GlobalCS.StoryTime + a + num1);
                item_x = UnityEngine.Random.Range(1.5f, -1.5f);

                UnityEngine.Random.InitState(GlobalCS.StoryTime - a);
                item_y = UnityEngine.Random.Range(0.7f, -0.7f);

                Instantiate(DropItem2, new Vector3(transform.position.x + item_x, transform.position.y + item_y, 0), transform.rotation);
            }

            DestroyFlag = true;
            GlobalCS.BossSpellTimer = -1;
            GlobalCS.BossAttackNumber--;

            Instantiate(Boss_ClearBonus_Effect, new Vector3(-7.3f, 6.7f, 0.5f), transform.rotation);

            GlobalCS.GlobalUpDate_Enemy -= Run;

            Destroy(gameObject);
        }
    }

    /* 弾が当たった時の処理 */
    void ItemMany_Desth_LastBase(GameObject obj, GlobalCS.Delegate Run, GameObject DropItem1, GameObject DropItem2, int num1, int num2)
    {
        // Final-spell handler. It subtracts enemy_SubShotDamage on every call, on top of any
        // damage the caller already applied.
        enemy_Life = enemy_Life - enemy_SubShotDamage;

        GlobalCS.BossLifeGauge = enemy_Life;

        GLSoundCS.Sound_EnemyDamageFlag = true;

        //　自機弾消滅
        Instantiate(PLShotDelete_Effect, new Vector3(obj.transform.position.x, obj.transform.position.y, 0), transform.rotation);

        // At 0 or below, the gauge is forced to -1 and Last_effct_Flag starts the blink countdown
        // in Boss_LastEffct. The flag also freezes LocalBossTimer.
        if (enemy_Life <= 0)
        {
            GlobalCS.BossLifeGauge = -1f;

            Last_effct_Flag = true;

            // Removal happens here only after Boss_LastEffct has set Last_Destroy_Flag. Until then
            // the boss keeps taking hits with life below 0.
            if (Last_Destroy_Flag && !DestroyFlag)
            {
                GLSoundCS.Sound_EnemyDeathFlag = true;

                GlobalCS.BossKillFlag = -1;

                //　消滅エフェクト
                Instantiate(Enemy_Delete_Effect, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);

                //　アイテムを出す処理
                //　ビックパワーアイテム
                for (int a = 0; a < num1; a++)
                {
                    if (a == 0)
                    {
                        Instantiate(DropItem1, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
                    }
                    else
                    {
                        UnityEngine.Random.InitState(GlobalCS.StoryTime + a);
                        item_x = UnityEngine.Random.Range(2f, -2f);

                        UnityEngine.Random.InitState(GlobalCS.StoryTime - a);
                        item_y = UnityEngine.Random.Range(1f, -1f);

                        Instantiate(DropItem1, new Vector3(transform.position.x + item_x, transform.position.y + item_y, 0), transform.rotation);
                    }
                }

                //　パワーアイテム
                for (int a = 0; a < num2; a++)
                {
                    UnityEngine.Random.InitState(GlobalCS.StoryTime + a + num1);
                    item_x = UnityEngine.Random.Range(1.5f, -1.5f);

                    UnityEngine.Random.InitState(GlobalCS.StoryTime - a);
                    item_y = UnityEngine.Random.Range(0.7f, -0.7f);

                    Instantiate(DropItem2, new Vector3(transform.position.x + item_x, transform.position.y + item_y, 0), transform.rotation);
                }

                // The same bookkeeping and clear-bonus text as the ordinary handlers.
                DestroyFlag = true;
                GlobalCS.BossSpellTimer = -1;
                GlobalCS.BossAttackNumber--;

                Instantiate(Boss_ClearBonus_Effect, new Vector3(-7.3f, 6.7f, 0.5f), transform.rotation);

                GlobalCS.GlobalUpDate_Enemy -= Run;

                Destroy(gameObject);
            }
        }
    }

    /* 弾が当たった時の処理 */
    void ItemMany_Desth_sed_Last_Base(GlobalCS.Delegate Run, GameObject DropItem1, GameObject DropItem2, int num1, int num2)
    {
        // Final-spell handler for hits without a bullet object. It subtracts enemy_SubShotDamage
        // and places the vanish effect 0.5 above the boss.
        enemy_Life = enemy_Life - enemy_SubShotDamage;

        GlobalCS.BossLifeGauge = enemy_Life;

        GLSoundCS.Sound_EnemyDamageFlag = true;

        //　自機弾消滅
        Instantiate(PLShotDelete_Effect, new Vector3(transform.position.x, transform.position.y + 0.5f, 0), transform.rotation);

        // Same deferral as ItemMany_Desth_LastBase: the gauge is set to -1, the countdown starts,
        // and the boss is removed only after Last_Destroy_Flag is set.
        if (enemy_Life <= 0)
        {
            GlobalCS.BossLifeGauge = -1f;

            Last_effct_Flag = true;

            if (Last_Destroy_Flag && !DestroyFlag)
            {
                GLSoundCS.Sound_EnemyDeathFlag = true;

                GlobalCS.BossKillFlag = -1;

                //　消滅エフェクト
                Instantiate(Enemy_Delete_Effect, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);

                //　アイテムを出す処理
                //　ビックパワーアイテム
                for (int a = 0; a < num1; a++)
                {
                    if (a == 0)
                    {
                        Instantiate(DropItem1, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
                    }
                    else
                    {
                        UnityEngine.Random.InitState(GlobalCS.StoryTime + a);
                        item_x = UnityEngine.Random.Range(2f, -2f);

                        UnityEngine.Random.InitState(GlobalCS.StoryTime - a);
                        item_y = UnityEngine.Random.Range(1f, -1f);

                        Instantiate(DropItem1, new Vector3(transform.position.x + item_x, transform.position.y + item_y, 0), transform.rotation);
                    }
                }

                //　パワーアイテム
                for (int a = 0; a < num2; a++)
                {
                    UnityEngine.Random.InitState(GlobalCS.StoryTime + a + num1);
                    item_x = UnityEngine.Random.Range(1.5f, -1.5f);

                    UnityEngine.Random.InitState(GlobalCS.StoryTime - a);
                    item_y = UnityEngine.Random.Range(0.7f, -0.7f);

                    Instantiate(DropItem2, new Vector3(transform.position.x + item_x, transform.position.y + item_y, 0), transform.rotation);
                }

                DestroyFlag = true;
                GlobalCS.BossSpellTimer = -1;
                GlobalCS.BossAttackNumber--;

                Instantiate(Boss_ClearBonus_Effect, new Vector3(-7.3f, 6.7f, 0.5f), transform.rotation);

                GlobalCS.GlobalUpDate_Enemy -= Run;

                Destroy(gameObject);
            }
        }
    }

    /* 最後に演出を出す */
    public void Boss_LastEffct(GlobalCS.Delegate Run, GameObject DropItem1, GameObject DropItem2, int num1, int num2)
    {
        // Does nothing until a final-spell handler sets Last_effct_Flag. After that, each call
        // counts lastTimer down and plays the blink. The call that finds lastTimer at 0 destroys
        // the boss.
        if (Last_effct_Flag)
        {
            //　演出時間が経過したらボスを消す
            if (lastTimer <= 0)
            {
                // Setting this lets a later final-spell hit handler also remove the boss.
                // DestroyFlag keeps the drops from running twice.
                Last_Destroy_Flag = true;

                if (!DestroyFlag)
                {
                    GLSoundCS.Sound_EnemyDeathFlag = true;

                    GlobalCS.BossKillFlag = -1;

                    //　消滅エフェクト
                    Instantiate(Enemy_Delete_Effect, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);

                    //　アイテムを出す処理
                    //　ビックパワーアイテム
                    for (int a = 0; a < num1; a++)
                    {
                        if (a == 0)
                        {
                            Instantiate(DropItem1, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
                        }
                        else
                        {
                            UnityEngine.Random.InitState(GlobalCS.StoryTime + a);
                            item_x = UnityEngine.Random.Range(2f, -2f);

                            UnityEngine.Random.InitState(GlobalCS.StoryTime - a);
                            item_y = UnityEngine.Random.Range(1f, -1f);

                            Instantiate(DropItem1, new Vector3(transform.position.x + item_x, transform.position.y + item_y, 0), transform.rotation);
                        }
                    }

                    //　パワーアイテム
                    for (int a = 0; a < num2; a++)
                    {
                        UnityEngine.Random.InitState(GlobalCS.StoryTime + a + num1);
                        item_x = UnityEngine.Random.Range(1.5f, -1.5f);

                        UnityEngine.Random.InitState(GlobalCS.StoryTime - a);
                        item_y = UnityEngine.Random.Range(0.7f, -0.7f);

                        Instantiate(DropItem2, new Vector3(transform.position.x + item_x, transform.position.y + item_y, 0), transform.rotation);
                    }

                    // Same bookkeeping as the hit handlers, except that no clear-bonus text is
                    // spawned on this path.
                    DestroyFlag = true;
                    GlobalCS.BossSpellTimer = -1;
                    GlobalCS.BossAttackNumber--;

                    GlobalCS.GlobalUpDate_Enemy -= Run;

                    Destroy(gameObject);
                }
            }
            else
            {
                // Starting from 180, this runs 180 times before lastTimer reaches 0, so removal
                // happens on the 181st call after Last_effct_Flag is set.
                lastTimer--;

                //　15フレームごとの爆発SE
                if (lastTimer % 15 == 0)
                {
                    // Fires when the decremented counter is 165, 150, …, 15 and 0: twelve
                    // explosion sounds in all.
                    GLSoundCS.Sound_BossDeathFlag_2 = true;
                }

                //　5フレームごとに点滅
                if (lastTimer % 5 == 0)
                {
                    // A delete effect spawns on every call. The sprite turns fully transparent on
                    // counts divisible by 5 and opaque otherwise, so it vanishes one call in five,
                    // 36 times over the countdown.
                    Instantiate(Boss_Delete_Effect, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
                    GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
                }
                //　上記以外
                else
                {
                    Instantiate(Boss_Delete_Effect, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
                    GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
                }
            }
        }
    }

    /* 移動処理 */
    public void Boss_MoveBase()
    {
        // The live path steers the boss itself. The replay path (GlobalCS.repstart) copies
        // recorded positions keyed by StoryTime. Both end by rounding the position and publishing
        // it to GlobalCS.Boss_x/Boss_y.
        if (!GlobalCS.repstart)
        {
            //　多少の誤差を無くす為に四捨五入
            GlobalCS.Rounding_Pos(gameObject);

            /* 1回目移動パート */
            if (move_Flag_fast)
            {
                // This move_y is replaced by the y-band branches below until the y band is
                // reached. Inside the band it stays 0.
                if (transform.position.y >= 5.0f)
                {
                    move_y = -0.05f;
                }
                else
                {
                    move_y = 0f;
                }

                //　ｘ座標が-3.1fの場合
                if (transform.position.x >= -3.1f && move_Flag_fast && move_x_Flag == false)
                {
                    // Steps 0.075 per call toward x in [-3.1, -2.9]. The band is 0.2 wide, wider
                    // than a step, so the boss cannot jump past it. For example, starting at x = 0
                    // and ignoring rounding, the 40th call sees x = -2.925, sets the flag and
                    // stops x.
                    move_x = -0.075f;

                    if (transform.position.x >= -3.1f)
                    {
                        if (transform.position.x <= -2.9f)
                        {
                            move_x_Flag = true;
                            move_x = 0f;
                        }
                    }
                }

                //　ｘ座標が-2.9fの場合
                if (transform.position.x <= -2.9f && move_Flag_fast && move_x_Flag == false)
                {
                    // Coming from the left, the boss steps right at the same speed until it enters
                    // the band.
                    move_x = 0.075f;

                    if (transform.position.x >= -3.1f)
                    {
                        if (transform.position.x <= -2.9f)
                        {
                            move_x_Flag = true;
                            move_x = 0f;
                        }
                    }
                }

                //　ｙ座標が3.925の場合
                if (transform.position.y >= 3.925f && move_Flag_fast && move_y_Flag == false)
                {
                    // Steps 0.075 toward y in [3.925, 4.25]. The band is 0.325 wide, so a step
                    // cannot skip it. For example, starting at y = 6 the boss descends until y ≤
                    // 4.25.
                    move_y = -0.075f;

                    if (transform.position.y >= 3.925f)
                    {
                        if (transform.position.y <= 4.25f)
                        {
                            move_y_Flag = true;
                            move_y = 0f;
                        }
                    }
                }

                //　ｙ座標が4.25fの場合
                if (transform.position.y <= 4.25f && move_Flag_fast && move_y_Flag == false)
                {
                    move_y = 0.075f;

                    if (transform.position.y >= 3.925f)
                    {
                        if (transform.position.y <= 4.25f)
                        {
                            move_y_Flag = true;
                            move_y = 0f;
                        }
                    }
                }

                //　ｘｙ座標が目的地についたら最初の移動終了フラグをflaseにする
                if (move_x_Flag && move_y_Flag)
                {
                    // Both bands have been reached, so the wander logic takes over. The axis flags
                    // are reset, although nothing reads them again once move_Flag_fast is false.
                    move_Flag_fast = false;

                    move_x_Flag = false;
                    move_y_Flag = false;
                }
            }

            /* 2回目以降移動パート */
            if (!move_Flag_fast && !GlobalCS.SpeakFlag)
            {
                // The countdown pauses while GlobalCS.SpeakFlag is set, so dialogue freezes the
                // wander cycle.
                moveTimer_Sen--;

                //　動く方向をランダム指定
                if (moveTimer_Sen == 50)
                {
                    // Chooses a velocity only on the call where the counter equals 50. moveRevenge
                    // decides between a normal roll and a return from outside the box.
                    if (moveRevenge == 0)
                    {
                        // Near the left edge with the player further left, the roll sends the boss
                        // right about 85% of the time, at 0.02–0.05 per call. Vertical drift is
                        // drawn from a range between 0.03 and -0.03. Every draw reseeds with
                        // StoryTime, so the outcome depends only on StoryTime and position.
                        if (transform.position.x <= -6f && transform.position.x >= GlobalCS.Player_x)
                        {
                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            Random_Move_NUM = UnityEngine.Random.Range(0f, 10f);

                            if (Random_Move_NUM <= 8.5f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(0.02f, 0.05f);
                            }
                            else
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(-0.02f, -0.05f);
                            }

                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            move_Old_y = UnityEngine.Random.Range(0.03f, -0.03f);
                        }
                        else if (transform.position.x >= 0f && transform.position.x <= GlobalCS.Player_x)
                        {
                            // Mirror case at or right of x = 0 with the player further right: the
                            // boss heads left about 85% of the time.
                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            Random_Move_NUM = UnityEngine.Random.Range(0f, 10f);

                            if (Random_Move_NUM <= 8.5f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(-0.02f, -0.05f);
                            }
                            else
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(0.02f, 0.05f);
                            }

                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            move_Old_y = UnityEngine.Random.Range(0.03f, -0.03f);
                        }
                        else if (transform.position.x <= GlobalCS.Player_x)
                        {
                            // Otherwise, with the player to the right, the boss moves toward the
                            // player 75% of the time.
                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            Random_Move_NUM = UnityEngine.Random.Range(0f, 10f);

                            if (Random_Move_NUM <= 7.5f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(0.02f, 0.05f);
                            }
                            else
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(-0.02f, -0.05f);
                            }

                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            move_Old_y = UnityEngine.Random.Range(0.03f, -0.03f);
                        }
                        else if (transform.position.x >= GlobalCS.Player_x)
                        {
                            // With the player to the left, the boss moves toward the player 75% of
                            // the time.
                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            Random_Move_NUM = UnityEngine.Random.Range(0f, 10f);

                            if (Random_Move_NUM <= 7.5f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(-0.02f, -0.05f);
                            }
                            else
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(0.02f, 0.05f);
                            }

                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            move_Old_y = UnityEngine.Random.Range(0.03f, -0.03f);
                        }
                        else
                        {
                            // Even split, used only when neither comparison with Player_x holds.
                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            Random_Move_NUM = UnityEngine.Random.Range(0f, 10f);

                            if (Random_Move_NUM <= 5f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(0.02f, 0.05f);
                            }
                            else
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(-0.02f, -0.05f);
                            }

                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            move_Old_y = UnityEngine.Random.Range(0.03f, -0.03f);
                        }
                    }
                    //　画面外処理
                    else if (moveRevenge == 1)
                    {
                        //　x座標が-8を超えたら
                        if (transform.position.x <= -8f)
                        {
                            //　画面外から復帰した処理
                            moveRevenge = 2;

                            // Return choice after leaving the box. It picks a velocity pointing
                            // back inside and sets moveRevenge to 2. An axis whose sub-range does
                            // not match keeps 0 from the previous cycle's reset.
                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            move_Old_x = UnityEngine.Random.Range(0.02f, 0.05f);

                            if (transform.position.y >= 0.6 && transform.position.y <= 3.75f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_y = UnityEngine.Random.Range(0.02f, 0.05f);
                            }
                            else if (transform.position.y >= 3.75f && transform.position.y <= 5.5f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_y = UnityEngine.Random.Range(-0.02f, -0.05f);
                            }
                        }
                        //　x座標が2.0を超えたら
                        else if (transform.position.x >= 2.0f)
                        {
                            // Past the right edge the boss heads left. The vertical direction
                            // depends on which half of the band y is in.
                            moveRevenge = 2;

                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            move_Old_x = UnityEngine.Random.Range(-0.02f, -0.05f);

                            if (transform.position.y >= 0.6f && transform.position.y <= 2.75f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_y = UnityEngine.Random.Range(0.02f, 0.03f);
                            }
                            else if (transform.position.y >= 2.75f && transform.position.y <= 5.5f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_y = UnityEngine.Random.Range(-0.02f, -0.03f);
                            }
                        }
                        //　y座標が2.0を下回ったら
                        else if (transform.position.y <= 2f)
                        {
                            // Below y = 2 the boss climbs at 0.02–0.05 per call, and x drift is
                            // chosen by position.
                            moveRevenge = 2;

                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            move_Old_y = UnityEngine.Random.Range(0.02f, 0.05f);

                            if (transform.position.x >= -8.5f && transform.position.y <= 3f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(0.02f, 0.03f);
                            }
                            else if (transform.position.x >= 3f && transform.position.x <= 2.5f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(-0.02f, -0.03f);
                            }
                        }
                        //　y座標が5.5を上回ったら
                        else if (transform.position.y >= 5.5f)
                        {
                            // Above y = 5.5 the boss descends, and x drift is chosen by position.
                            moveRevenge = 2;

                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            move_Old_y = UnityEngine.Random.Range(-0.02f, -0.05f);

                            if (transform.position.x >= -8.5f && transform.position.y <= 3f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(0.02f, 0.05f);
                            }
                            else if (transform.position.x >= -3f && transform.position.x <= 2.5f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(-0.02f, -0.05f);
                            }
                        }
                    }
                }
                else if (moveTimer_Sen <= 49 && moveTimer_Sen > 0)
                {
                    // Moving phase, 49 calls (counter 49 down to 1). For example, at 0.05 per call
                    // the boss covers at most 2.45 units per axis.
                    if (moveRevenge != 2)
                    {
                        // In normal state, leaving x ∈ [-8, 2] or y ∈ [2, 5.5] stops that axis for
                        // the rest of the phase and marks moveRevenge as 1. The next choice then
                        // aims back inside.
                        if (transform.position.x >= -8 && transform.position.x <= 2)
                        {
                            move_x = move_Old_x;
                        }
                        else
                        {
                            moveRevenge = 1;
                            move_x = 0f;
                        }

                        if (transform.position.y >= 2 && transform.position.y <= 5.5f)
                        {
                            move_y = move_Old_y;
                        }
                        else
                        {
                            moveRevenge = 1;
                            move_y = 0f;
                        }
                    }
                    else
                    {
                        // Return state: the chosen velocity is applied without bounds checks, and
                        // the state resets to normal on the last moving call.
                        move_x = move_Old_x;
                        move_y = move_Old_y;

                        if (moveTimer_Sen == 1)
                        {
                            moveRevenge = 0;
                        }
                    }
                }
                else if (moveTimer_Sen <= 0)
                {
                    // End of cycle: velocity and stored velocity are zeroed and the counter
                    // restarts at 200, so the next choice comes 150 calls later.
                    move_x = 0f;
                    move_y = 0f;

                    move_Old_x = 0f;
                    move_Old_y = 0f;

                    moveTimer_Sen = 200;
                }
            }

            //　アニメーション処理
            if (anime_Flag < transform.position.x)
            {
                // The comparison uses last call's x against the current x before Translate, so the
                // animation shows the previous step's direction.
                animator.SetBool("is_Boss_Right", true);
                animator.SetBool("is_Boss_Left", false);
            }

            if (anime_Flag > transform.position.x)
            {
                animator.SetBool("is_Boss_Left", true);
                animator.SetBool("is_Boss_Right", false);
            }

            if (anime_Flag == transform.position.x)
            {
                animator.SetBool("is_Boss_Right", false);
                animator.SetBool("is_Boss_Left", false);
            }

            // Stored before moving, so the next call compares against this call's starting x.
            anime_Flag = transform.position.x;

            // Translate with no Space argument moves in the object's own space.
            transform.Translate(move_x, move_y, 0);

            // Rounds again after moving, then publishes the rounded position for other scripts.
            GlobalCS.Rounding_Pos(gameObject);

            GlobalCS.Boss_x = transform.position.x;
            GlobalCS.Boss_y = transform.position.y;
        }
        else
        {
            // Reads only while StoryTime is below the table count minus 3. For example, with 1000
            // entries the last read is at StoryTime 996, and after that the boss holds that
            // position. Keys are the decimal string of StoryTime.
            if (GlobalCS.StoryTime < GlobalCS.repPlayer_Boss_x.Count - 3)
            {
                repBoss_x = GlobalCS.repPlayer_Boss_x[GlobalCS.StoryTime.ToString()];
            }

            if (GlobalCS.StoryTime < GlobalCS.repPlayer_Boss_y.Count - 3)
            {
                repBoss_y = GlobalCS.repPlayer_Boss_y[GlobalCS.StoryTime.ToString()];
            }

            //　アニメーション処理
            if (anime_Flag < repBoss_x)
            {
                animator.SetBool("is_Boss_Right", true);
                animator.SetBool("is_Boss_Left", false);
            }

            else if (anime_Flag > repBoss_x)
            {
                animator.SetBool("is_Boss_Left", true);
                animator.SetBool("is_Boss_Right", false);
            }

            else if (anime_Flag == repBoss_x)
            {
                animator.SetBool("is_Boss_Right", false);
                animator.SetBool("is_Boss_Left", false);
            }

            anime_Flag = repBoss_x;

            // Sets the position directly, so no velocity state is touched on the replay path.
            transform.position = new Vector3(repBoss_x, repBoss_y, 0);

            GlobalCS.Rounding_Pos(gameObject);

            GlobalCS.Boss_x = transform.position.x;
            GlobalCS.Boss_y = transform.position.y;
        }
    }

    /* 移動処理 */
    public void Boss_Move_Stop_Base()
    {
        // Same approach and replay logic as Boss_MoveBase, but with no wander phase. After the
        // approach, move_x and move_y stay 0 and the boss stands still.
        if (!GlobalCS.repstart)
        {
            //　多少の誤差を無くす為に四捨五入
            GlobalCS.Rounding_Pos(gameObject);

            /* 1回目移動パート */
            if (move_Flag_fast)
            {
                if (transform.position.y >= 5.0f)
                {
                    move_y = -0.05f;
                }
                else
                {
                    move_y = 0f;
                }

                //　ｘ座標が-3.1fの場合
                if (transform.position.x >= -3.1f && move_Flag_fast && move_x_Flag == false)
                {
                    move_x = -0.075f;

                    if (transform.position.x >= -3.1f)
                    {
                        if (transform.position.x <= -2.9f)
                        {
                            move_x_Flag = true;
                            move_x = 0f;
                        }
                    }
                }

                //　ｘ座標が-2.9fの場合
                if (transform.position.x <= -2.9f && move_Flag_fast && move_x_Flag == false)
                {
                    move_x = 0.075f;

                    if (transform.position.x >= -3.1f)
                    {
                        if (transform.position.x <= -2.9f)
                        {
                            move_x_Flag = true;
                            move_x = 0f;
                        }
                    }
                }

                //　ｙ座標が3.925の場合
                if (transform.position.y >= 3.925f && move_Flag_fast && move_y_Flag == false)
                {
                    move_y = -0.075f;

                    if (transform.position.y >= 3.925f)
                    {
                        if (transform.position.y <= 4.25f)
                        {
                            move_y_Flag = true;
                            move_y = 0f;
                        }
                    }
                }

                //　ｙ座標が4.25fの場合
                if (transform.position.y <= 4.25f && move_Flag_fast && move_y_Flag == false)
                {
                    move_y = 0.075f;

                    if (transform.position.y >= 3.925f)
                    {
                        if (transform.position.y <= 4.25f)
                        {
                            move_y_Flag = true;
                            move_y = 0f;
                        }
                    }
                }

                //　ｘｙ座標が目的地についたら最初の移動終了フラグをflaseにする
                if (move_x_Flag && move_y_Flag)
                {
                    move_Flag_fast = false;

                    move_x_Flag = false;
                    move_y_Flag = false;
                }
            }

            //　アニメーション処理
            if (anime_Flag < transform.position.x)
            {
                animator.SetBool("is_Boss_Right", true);
                animator.SetBool("is_Boss_Left", false);
            }

            if (anime_Flag > transform.position.x)
            {
                animator.SetBool("is_Boss_Left", true);
                animator.SetBool("is_Boss_Right", false);
            }

            if (anime_Flag == transform.position.x)
            {
                animator.SetBool("is_Boss_Right", false);
                animator.SetBool("is_Boss_Left", false);
            }

            anime_Flag = transform.position.x;

            // After the approach both values are 0, so this keeps the boss in place.
            transform.Translate(move_x, move_y, 0);

            GlobalCS.Rounding_Pos(gameObject);

            GlobalCS.Boss_x = transform.position.x;
            GlobalCS.Boss_y = transform.position.y;
        }
        else
        {
            // Same guarded replay lookup as in Boss_MoveBase.
            if (GlobalCS.StoryTime < GlobalCS.repPlayer_Boss_x.Count - 3)
            {
                repBoss_x = GlobalCS.repPlayer_Boss_x[GlobalCS.StoryTime.ToString()];
            }

            if (GlobalCS.StoryTime < GlobalCS.repPlayer_Boss_y.Count - 3)
            {
                repBoss_y = GlobalCS.repPlayer_Boss_y[GlobalCS.StoryTime.ToString()];
            }

            //　アニメーション処理
            if (anime_Flag < repBoss_x)
            {
                animator.SetBool("is_Boss_Right", true);
                animator.SetBool("is_Boss_Left", false);
            }

            else if (anime_Flag > repBoss_x)
            {
                animator.SetBool("is_Boss_Left", true);
                animator.SetBool("is_Boss_Right", false);
            }

            else if (anime_Flag == repBoss_x)
            {
                animator.SetBool("is_Boss_Right", false);
                animator.SetBool("is_Boss_Left", false);
            }

            anime_Flag = repBoss_x;

            transform.position = new Vector3(repBoss_x, repBoss_y, 0);

            GlobalCS.Rounding_Pos(gameObject);

            GlobalCS.Boss_x = transform.position.x;
            GlobalCS.Boss_y = transform.position.y;
        }
    }

    /* EX移動処理 */
    public void Boss_MoveBase_EX()
    {
        // Same as Boss_MoveBase except for the lower vertical limit. The allowed box is y ∈ [0.5,
        // 5.5] instead of [2, 5.5], and the return branch triggers at y ≤ 0.5.
        if (!GlobalCS.repstart)
        {
            //　多少の誤差を無くす為に四捨五入
            GlobalCS.Rounding_Pos(gameObject);

            /* 1回目移動パート */
            if (move_Flag_fast)
            {
                if (transform.position.y >= 5.0f)
                {
                    move_y = -0.05f;
                }
                else
                {
                    move_y = 0f;
                }

                //　ｘ座標が-3.1fの場合
                if (transform.position.x >= -3.1f && move_Flag_fast && move_x_Flag == false)
                {
                    move_x = -0.075f;

                    if (transform.position.x >= -3.1f)
                    {
                        if (transform.position.x <= -2.9f)
                        {
                            move_x_Flag = true;
                            move_x = 0f;
                        }
                    }
                }

                //　ｘ座標が-2.9fの場合
                if (transform.position.x <= -2.9f && move_Flag_fast && move_x_Flag == false)
                {
                    move_x = 0.075f;

                    if (transform.position.x >= -3.1f)
                    {
                        if (transform.position.x <= -2.9f)
                        {
                            move_x_Flag = true;
                            move_x = 0f;
                        }
                    }
                }

                //　ｙ座標が3.925の場合
                if (transform.position.y >= 3.925f && move_Flag_fast && move_y_Flag == false)
                {
                    move_y = -0.075f;

                    if (transform.position.y >= 3.925f)
                    {
                        if (transform.position.y <= 4.25f)
                        {
                            move_y_Flag = true;
                            move_y = 0f;
                        }
                    }
                }

                //　ｙ座標が4.25fの場合
                if (transform.position.y <= 4.25f && move_Flag_fast && move_y_Flag == false)
                {
                    move_y = 0.075f;

                    if (transform.position.y >= 3.925f)
                    {
                        if (transform.position.y <= 4.25f)
                        {
                            move_y_Flag = true;
                            move_y = 0f;
                        }
                    }
                }

                //　ｘｙ座標が目的地についたら最初の移動終了フラグをflaseにする
                if (move_x_Flag && move_y_Flag)
                {
                    move_Flag_fast = false;

                    move_x_Flag = false;
                    move_y_Flag = false;
                }
            }

            /* 2回目以降移動パート */
            if (!move_Flag_fast && !GlobalCS.SpeakFlag)
            {
                moveTimer_Sen--;

                //　動く方向をランダム指定
                if (moveTimer_Sen == 50)
                {
                    if (moveRevenge == 0)
                    {
                        if (transform.position.x <= -6f && transform.position.x >= GlobalCS.Player_x)
                        {
                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            Random_Move_NUM = UnityEngine.Random.Range(0f, 10f);

                            if (Random_Move_NUM <= 8.5f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(0.02f, 0.05f);
                            }
                            else
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(-0.02f, -0.05f);
                            }

                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            move_Old_y = UnityEngine.Random.Range(0.03f, -0.03f);
                        }
                        else if (transform.position.x >= 0f && transform.position.x <= GlobalCS.Player_x)
                        {
                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            Random_Move_NUM = UnityEngine.Random.Range(0f, 10f);

                            if (Random_Move_NUM <= 8.5f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(-0.02f, -0.05f);
                            }
                            else
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(0.02f, 0.05f);
                            }

                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            move_Old_y = UnityEngine.Random.Range(0.03f, -0.03f);
                        }
                        else if (transform.position.x <= GlobalCS.Player_x)
                        {
                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            Random_Move_NUM = UnityEngine.Random.Range(0f, 10f);

                            if (Random_Move_NUM <= 7.5f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(0.02f, 0.05f);
                            }
                            else
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(-0.02f, -0.05f);
                            }

                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            move_Old_y = UnityEngine.Random.Range(0.03f, -0.03f);
                        }
                        else if (transform.position.x >= GlobalCS.Player_x)
                        {
                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            Random_Move_NUM = UnityEngine.Random.Range(0f, 10f);

                            if (Random_Move_NUM <= 7.5f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(-0.02f, -0.05f);
                            }
                            else
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(0.02f, 0.05f);
                            }

                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            move_Old_y = UnityEngine.Random.Range(0.03f, -0.03f);
                        }
                        else
                        {
                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            Random_Move_NUM = UnityEngine.Random.Range(0f, 10f);

                            if (Random_Move_NUM <= 5f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(0.02f, 0.05f);
                            }
                            else
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(-0.02f, -0.05f);
                            }

                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            move_Old_y = UnityEngine.Random.Range(0.03f, -0.03f);
                        }
                    }
                    //　画面外処理
                    else if (moveRevenge == 1)
                    {
                        //　x座標が-8を超えたら
                        if (transform.position.x <= -8f)
                        {
                            //　画面外から復帰した処理
                            moveRevenge = 2;

                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            move_Old_x = UnityEngine.Random.Range(0.02f, 0.05f);

                            if (transform.position.y >= 0.6 && transform.position.y <= 3.75f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_y = UnityEngine.Random.Range(0.02f, 0.05f);
                            }
                            else if (transform.position.y >= 3.75f && transform.position.y <= 5.5f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_y = UnityEngine.Random.Range(-0.02f, -0.05f);
                            }
                        }
                        //　x座標が2.0を超えたら
                        else if (transform.position.x >= 2.0f)
                        {
                            moveRevenge = 2;

                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            move_Old_x = UnityEngine.Random.Range(-0.02f, -0.05f);

                            if (transform.position.y >= 0.6f && transform.position.y <= 2.75f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_y = UnityEngine.Random.Range(0.02f, 0.03f);
                            }
                            else if (transform.position.y >= 2.75f && transform.position.y <= 5.5f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_y = UnityEngine.Random.Range(-0.02f, -0.03f);
                            }
                        }
                        //　y座標が0.5を下回ったら
                        else if (transform.position.y <= 0.5f)
                        {
                            // With the lower limit of this variant, the boss climbs back once y is
                            // 0.5 or below.
                            moveRevenge = 2;

                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            move_Old_y = UnityEngine.Random.Range(0.02f, 0.05f);

                            if (transform.position.x >= -8.5f && transform.position.y <= 3f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(0.02f, 0.03f);
                            }
                            else if (transform.position.x >= 3f && transform.position.x <= 2.5f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(-0.02f, -0.03f);
                            }
                        }
                        //　y座標が5.5を上回ったら
                        else if (transform.position.y >= 5.5f)
                        {
                            moveRevenge = 2;

                            UnityEngine.Random.InitState(GlobalCS.StoryTime);
                            move_Old_y = UnityEngine.Random.Range(-0.02f, -0.05f);

                            if (transform.position.x >= -8.5f && transform.position.y <= 3f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(0.02f, 0.05f);
                            }
                            else if (transform.position.x >= -3f && transform.position.x <= 2.5f)
                            {
                                UnityEngine.Random.InitState(GlobalCS.StoryTime);
                                move_Old_x = UnityEngine.Random.Range(-0.02f, -0.05f);
                            }
                        }
                    }
                }
                else if (moveTimer_Sen <= 49 && moveTimer_Sen > 0)
                {
                    if (moveRevenge != 2)
                    {
                        //　x座標移動処理
                        if (transform.position.x >= -8 && transform.position.x <= 2)
                        {
                            move_x = move_Old_x;
                        }
                        else
                        {
                            moveRevenge = 1;
                            move_x = 0f;
                        }

                        //　y座標移動処理
                        if (transform.position.y >= 0.5 && transform.position.y <= 5.5f)
                        {
                            // The vertical bounds check uses 0.5, matching the lower return
                            // trigger of this variant.
                            move_y = move_Old_y;
                        }
                        else
                        {
                            moveRevenge = 1;
                            move_y = 0f;
                        }
                    }
                    else
                    {
                        move_x = move_Old_x;
                        move_y = move_Old_y;

                        if (moveTimer_Sen == 1)
                        {
                            moveRevenge = 0;
                        }
                    }
                }
                else if (moveTimer_Sen <= 0)
                {
                    move_x = 0f;
                    move_y = 0f;

                    move_Old_x = 0f;
                    move_Old_y = 0f;

                    moveTimer_Sen = 200;
                }
            }

            //　アニメーション処理
            if (anime_Flag < transform.position.x)
            {
                animator.SetBool("is_Boss_Right", true);
                animator.SetBool("is_Boss_Left", false);
            }

            if (anime_Flag > transform.position.x)
            {
                animator.SetBool("is_Boss_Left", true);
                animator.SetBool("is_Boss_Right", false);
            }

            if (anime_Flag == transform.position.x)
            {
                animator.SetBool("is_Boss_Right", false);
                animator.SetBool("is_Boss_Left", false);
            }

            anime_Flag = transform.position.x;

            transform.Translate(move_x, move_y, 0);

            GlobalCS.Rounding_Pos(gameObject);

            GlobalCS.Boss_x = transform.position.x;
            GlobalCS.Boss_y = transform.position.y;
        }
        else
        {
            if (GlobalCS.StoryTime < GlobalCS.repPlayer_Boss_x.Count - 3)
            {
                repBoss_x = GlobalCS.repPlayer_Boss_x[GlobalCS.StoryTime.ToString()];
            }

            if (GlobalCS.StoryTime < GlobalCS.repPlayer_Boss_y.Count - 3)
            {
                repBoss_y = GlobalCS.repPlayer_Boss_y[GlobalCS.StoryTime.ToString()];
            }

            //　アニメーション処理
            if (anime_Flag < repBoss_x)
            {
                animator.SetBool("is_Boss_Right", true);
                animator.SetBool("is_Boss_Left", false);
            }

            else if (anime_Flag > repBoss_x)
            {
                animator.SetBool("is_Boss_Left", true);
                animator.SetBool("is_Boss_Right", false);
            }

            else if (anime_Flag == repBoss_x)
            {
                animator.SetBool("is_Boss_Right", false);
                animator.SetBool("is_Boss_Left", false);
            }

            anime_Flag = repBoss_x;

            transform.position = new Vector3(repBoss_x, repBoss_y, 0);

            GlobalCS.Rounding_Pos(gameObject);

            GlobalCS.Boss_x = transform.position.x;
            GlobalCS.Boss_y = transform.position.y;
        }
    }

    /* 制限時間処理 */
    public void BossTimerEndBase(GlobalCS.Delegate Run, GameObject DropItem1, GameObject DropItem2, int num1, int num2)
    {
        //　制限時間が切れたらボスが爆発
        if (LocalBossTimer <= 0)
        {
            // Timeout removal runs the same drops and bookkeeping as a kill, guarded by
            // DestroyFlag, but spawns no clear-bonus text.
            if (!DestroyFlag)
            {
                GLSoundCS.Sound_EnemyDeathFlag = true;

                GlobalCS.BossKillFlag = -1;

                //　消滅エフェクト
                Instantiate(Enemy_Delete_Effect, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);

                //　アイテムを出す処理
                //　ビックパワーアイテム
                for (int a = 0; a < num1; a++)
                {
                    if (a == 0)
                    {
                        Instantiate(DropItem1, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
                    }
                    else
                    {
                        UnityEngine.Random.InitState(GlobalCS.StoryTime + a);
                        item_x = UnityEngine.Random.Range(2f, -2f);

                        UnityEngine.Random.InitState(GlobalCS.StoryTime - a);
                        item_y = UnityEngine.Random.Range(1f, -1f);

                        Instantiate(DropItem1, new Vector3(transform.position.x + item_x, transform.position.y + item_y, 0), transform.rotation);
                    }
                }

                //　パワーアイテム
                for (int a = 0; a < num2; a++)
                {
                    UnityEngine.Random.InitState(GlobalCS.StoryTime + a + num1);
                    item_x = UnityEngine.Random.Range(1.5f, -1.5f);

                    UnityEngine.Random.InitState(GlobalCS.StoryTime - a);
                    item_y = UnityEngine.Random.Range(0.7f, -0.7f);

                    Instantiate(DropItem2, new Vector3(transform.position.x + item_x, transform.position.y + item_y, 0), transform.rotation);
                }

                DestroyFlag = true;
                GlobalCS.BossSpellTimer = -1;
                GlobalCS.BossAttackNumber--;

                // Forces life and gauge to 0 so the display shows an empty bar after the timeout.
                enemy_Life = 0;
                GlobalCS.BossLifeGauge = enemy_Life;

                GlobalCS.GlobalUpDate_Enemy -= Run;

                Destroy(gameObject);
            }
        }
        else
        {
            // The timer freezes once the final effect has started, so the countdown cannot end the
            // spell during the blink.
            if (!Last_effct_Flag)
            {
                LocalBossTimer--;
            }
            // Publishes on every call. For example, it shows 1799 after the first call from 1800.
            GlobalCS.BossSpellTimer = LocalBossTimer;
        }
    }
}
