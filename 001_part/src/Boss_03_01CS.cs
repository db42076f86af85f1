/*
 * Runs one boss enemy. Start sets its life, timers and two shot counters, then subscribes Run to
 * the shared GlobalUpDate_Enemy event, so the boss acts only when that event is raised. Run moves
 * the boss whenever the game is not paused. Once the pause and talk flags are both off and the
 * intro countdown has dropped below zero, Run also calls the base-class hit and timeout handlers
 * around Boss_Shot. Boss_Shot drives two separate countdowns: one fires a six-frame burst of
 * ten-direction bullet rings whose paired shots spread wider each frame, and the other fires three
 * shots aimed at the player. The running angle tama_ANG and the rotation tama_rotation are shared
 * by every frame of a burst, and tama_ANG carries over from one cycle to the next.
 */
using UnityEngine;


/// <summary>
/// Shot_Start_Time, ReStart_Shot_Time, BossActStartTimer, LocalBossTimer, enemy_Life and
/// Shot_Coordinate_y are not declared here, so they come from BossBase or above, along with the
/// Start, move, hit and timeout helpers. This class supplies only the starting numbers and the
/// firing pattern.
/// </summary>
public class Boss_03_01CS : BossBase
{
    /// <summary>
    /// Cloned for every ring bullet: 10 on the first frame of a burst and 20 on each of the next
    /// five, so 110 per burst.
    /// </summary>
    public GameObject Enemy_Shot;                //生成するオブジェクトのオブジェクト
    /// <summary>
    /// Cloned only for the aimed shots, three per cycle of the second counter.
    /// </summary>
    public GameObject Enemy_Shot_2;
    /// <summary>
    /// Passed unchanged to each of the three base-class handlers in Run. This class never
    /// instantiates it itself.
    /// </summary>
    public GameObject DropItem1;                 //ドロップアイテムのオブジェクト
    /// <summary>
    /// Always passed right after DropItem1 in those same three calls.
    /// </summary>
    public GameObject DropItem2;                 //ドロップアイテムのオブジェクト
    /// <summary>
    /// Second countdown, separate from the inherited Shot_Start_Time. It drops by one per active
    /// frame, fires at 11, 6 and 1, and is reloaded at 0 or below. It is a float compared with ==,
    /// and the matches work because it starts at a whole number and only moves by whole steps.
    /// </summary>
    private float Shot_Start_Time_02;
    /// <summary>
    /// Reload value for Shot_Start_Time_02. With 60, the counter runs from 59 down to 0, so the
    /// aimed trio repeats every 60 active frames.
    /// </summary>
    private float ReStart_Shot_Time_02;
    //------------------------------------------//
    private float tama_ANG;
    /// <summary>
    /// Scratch rotation handed to Instantiate. The ring code and the aimed code both overwrite it
    /// completely before each use, so a value left by one path never reaches the other.
    /// </summary>
    private Quaternion tama_rotation;

    //------------------------------------------------//
    //　　初期処理
    //------------------------------------------------//
    void Start()
    {
        // Runs before the assignments below, so any of these fields that StartBase also writes
        // ends up with the value given here.
        StartBase();                             //基底クラスのStartBase()関数を呼び出す

        //---変数の初期化-------------------------//
        Shot_Start_Time = 170;                   //ショット発射カウンターにボス発砲時間を代入
        // Shot_Start_Time was just set to 170, which delays the first burst. Boss_Shot decrements
        // before it tests, so the counter first reads 6 on the 164th active frame. Every rank gets
        // the same reload of 35, including any value that falls through to default.
        switch (TitleCS.rankSelect)
        {
            case 4:         //最難
                // Rank 4 reloads the ring counter to the same 35 as every other rank.
                ReStart_Shot_Time = 35;          //ショット発射時間にボス発砲時間を代入
                break;
            case 3:         //超々難
                ReStart_Shot_Time = 35;          //ショット発射時間にボス発砲時間を代入
                break;

            case 2:         //超難
                ReStart_Shot_Time = 35;          //ショット発射時間にボス発砲時間を代入
                break;
            case 1:         //難しい
            default:
                // Rank 1 and every value not listed share this branch through the default label.
                ReStart_Shot_Time = 35;          //ショット発射時間にボス発砲時間を代入
                break;
        }
        // The first aimed shot comes on the 149th active frame (160 - 149 = 11), well before the
        // first ring burst on frame 164.
        Shot_Start_Time_02 = 160;
        // After the first reloads, the rings recur every 35 frames and the aimed trio every 60.
        // Their relative timing therefore repeats only every 420 frames.
        ReStart_Shot_Time_02 = 60;
        // Starting at 0, the first burst's single shots fall at 18, 54, 90 and so on up to 342
        // degrees (18 + 36k), as traced in Boss_Shot.
        tama_ANG = 0;
        enemy_Life = 4000;                       //自分のライフに代入
        LocalBossTimer = 3000;                   //ボスのタイマーに代入
        // Must come after the enemy_Life assignment so the shared gauge receives 4000 and not an
        // earlier value.
        GlobalCS.BossLifeGauge = enemy_Life;

        // Subscribed last, after every field is set. From here on, Run is called whenever
        // GlobalUpDate_Enemy is raised, since the class defines no Update of its own. Run is also
        // the delegate it passes to the base handlers.
        GlobalCS.GlobalUpDate_Enemy += Run;       //グローバル変数のGlobalUpDate_Enemyに関数Runを代入
    }

    //------------------------------------------------//
    //　　実行関数
    //------------------------------------------------//
    void Run()
    {

        // Movement checks only the pause flag, so the boss keeps moving while the talk flag is on.
        // Everything in the next block also needs the talk flag off.
        if (!GlobalCS.PauseFlag)                                    //グローバル変数のポーズフラグがオフの時
        {
            Boss_MoveBase();                            //基底クラスのボス移動処理を呼び出し
        }
        if ((!GlobalCS.PauseFlag) && (!GlobalCS.SpeakFlag))        //グローバル変数のポーズフラグ、会話フラグがオフの時
        {
            // BossActStartTimer drops by one per frame while pause and talk are both off. At
            // exactly 0 one more countdown frame still passes, and the hit checks and shooting
            // start only on the frame after that.
            if (BossActStartTimer < 0)                              //ボス開始タイマーが0未満の時
            {
				// Cleared on each active frame and set on each countdown frame, so it stays true
				// for the whole intro and turns false on the first frame the hit checks run.
				GlobalCS.NoHoming = false;
                // Hit handling runs before Boss_Shot in the same frame. All three handlers receive
                // Run (the same delegate subscribed in Start), both drop items, and the numbers 5
                // and 10.
                OnTriggerEnter2DBase(Run, DropItem1, DropItem2,5,10);    //基底クラスの敵死亡判定処理を呼び出す
                OnTriggerStay2DBase(Run, DropItem1, DropItem2, 5, 10);   //基底クラスの敵死亡判定処理2を呼び出す
                // Boss_Shot is called only from this branch, so both shot counters hold still
                // during pause, talk and the intro countdown.
                Boss_Shot();                                    //自身の敵発砲処理メソッドを呼び出す
                // Timeout handling comes after this frame's shots have been spawned.
                BossTimerEndBase(Run, DropItem1, DropItem2, 5, 10); //基底クラスのボスタイマー終了処理を呼び出す
            }
            else
            {
				GlobalCS.NoHoming = true;
                // Decremented only while pause and talk are both off, so dialogue lengthens the
                // intro countdown.
                BossActStartTimer--;                                    //ボス開始タイマー減算
            }
        }

    }

    /// <summary>
    /// Each call advances both counters by one. The ring counter fires on the six frames where it
    /// reads 6 down to 1, and on 0 it only sets the sound flag and reloads to 35. The aimed counter
    /// fires on 11, 6 and 1 and reloads to 60 at 0. The two parts share tama_rotation but not their
    /// counters.
    /// </summary>
    void Boss_Shot()                            //ボスショット処理
    {
        // Because the decrement comes before the test, a reload to 35 gives 28 quiet frames (34
        // down to 7), six firing frames and one reload frame: 35 in all.
        Shot_Start_Time--;                                      //ショット発射カウンター減算
        // The block is entered on seven frames per cycle, 6 through 0. The switch has no case 0,
        // so that last frame spawns nothing but still sets the sound flag and reloads.
        if (Shot_Start_Time <= 6)                           //ショットカウンターが6以下の時
        {
            // Each case walks tama_ANG round two five-shot rings with 72-degree steps, the second
            // ring offset by 36, so together they cover ten directions 36 degrees apart. Case 6
            // fires one bullet per direction. Cases 5 to 1 fire a pair per direction, with the two
            // shots 4, 8, 12, 16 and 20 degrees apart. The pair centres land on the directions
            // case 6 used, so frame by frame each pair opens wider around the line of the first
            // single shot.
            switch (Shot_Start_Time)
            {
                case 6:
                    // From tama_ANG = 0 the first shot is at 126. The five shots of this ring fall
                    // at 126, 198, 270, 342 and 414, and 414 is 54 modulo 360.
                    tama_ANG = tama_ANG + 54;
                    tama_ANG = tama_ANG + 72;
                    // The rotation is about z by the negated angle, so a growing tama_ANG steps
                    // the shots clockwise in a standard 2D view.
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    // Every bullet spawns at the boss's x and at its y raised by the inherited
                    // Shot_Coordinate_y, at depth 0.
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 72;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 72;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 72;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 72;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    // Unwinding by 360 and then adding 36 starts the second ring half a step (36
                    // of 72) past the first. From 414 this gives 90, and after the +72 the first
                    // shot of the second ring is at 162.
                    tama_ANG = tama_ANG - 360;
                    tama_ANG = tama_ANG + 36;
                    tama_ANG = tama_ANG + 72;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 72;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 72;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 72;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 72;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    // Case 6 changes tama_ANG by +90 in total (0 ends at 90), which is where case
                    // 5 starts on the next frame.
                    tama_ANG = tama_ANG - 360;


                    break;

                // Works like case 6, but each direction gets two shots 4 degrees apart: +70 lands
                // 2 short of the 72 step and +4 lands 2 past it. From 90 the first pair is at 196
                // and 200, centred on 198, which is one of the 18 + 36k directions from case 6.
                case 5:

                    tama_ANG = tama_ANG + 36;
                    tama_ANG = tama_ANG + 70;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 4;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    // Backing off 2 before the next +70 returns to the pair centre, so the centres
                    // stay exactly 72 apart: 196/200, then 268/272.
                    tama_ANG = tama_ANG - 2;
                    tama_ANG = tama_ANG + 70;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 4;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 2;
                    tama_ANG = tama_ANG + 70;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 4;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 2;
                    tama_ANG = tama_ANG + 70;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 4;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 2;
                    tama_ANG = tama_ANG + 70;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 4;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    // Same unwind and offset as case 6: -2 recentres, -360 unwinds, and +36 starts
                    // the second ring halfway between the first ring's pairs, at A+142/A+146
                    // around A+144.
                    tama_ANG = tama_ANG - 2;
                    tama_ANG = tama_ANG - 360;
                    tama_ANG = tama_ANG + 36;
                    tama_ANG = tama_ANG + 70;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 4;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 2;
                    tama_ANG = tama_ANG + 70;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 4;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 2;
                    tama_ANG = tama_ANG + 70;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 4;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 2;
                    tama_ANG = tama_ANG + 70;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 4;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 2;
                    tama_ANG = tama_ANG + 70;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 4;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 2;
                    // Case 5 changes tama_ANG by +72 in total, so after a first burst it ends at
                    // 162 and hands that to case 4.
                    tama_ANG = tama_ANG - 360;
                    break;

                // Pairs 8 degrees apart: +68 lands 4 before the next centre and +8 lands 4 after
                // it. From 162 the first pair is at 266 and 274, around 270.
                case 4:

                    tama_ANG = tama_ANG + 36;
                    tama_ANG = tama_ANG + 68;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 8;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    // Backing off 4 returns to the pair centre before the next 68-degree step,
                    // which keeps the centres 72 apart.
                    tama_ANG = tama_ANG - 4;
                    tama_ANG = tama_ANG + 68;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 8;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 4;
                    tama_ANG = tama_ANG + 68;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 8;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 4;
                    tama_ANG = tama_ANG + 68;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 8;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 4;
                    tama_ANG = tama_ANG + 68;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 8;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 4;
                    // -4 recentres on the last pair, then the ring unwinds by 360 and shifts by 36
                    // as in the other cases.
                    tama_ANG = tama_ANG - 360;
                    tama_ANG = tama_ANG + 36;
                    tama_ANG = tama_ANG + 68;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 8;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 4;
                    tama_ANG = tama_ANG + 68;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 8;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 4;
                    tama_ANG = tama_ANG + 68;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 8;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 4;
                    tama_ANG = tama_ANG + 68;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 8;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 4;
                    tama_ANG = tama_ANG + 68;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 8;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 4;
                    // A net change of +72 again, so a first burst leaves 234 for case 3.
                    tama_ANG = tama_ANG - 360;

                    break;

                // Pairs 12 degrees apart, built with +66, +12 and -6. From 234 the first pair is
                // at 336 and 348, centred on 342.
                case 3:

                    tama_ANG = tama_ANG + 36;
                    tama_ANG = tama_ANG + 66;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 12;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 6;
                    tama_ANG = tama_ANG + 66;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 12;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 6;
                    tama_ANG = tama_ANG + 66;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 12;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 6;
                    tama_ANG = tama_ANG + 66;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 12;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 6;
                    tama_ANG = tama_ANG + 66;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 12;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 6;
                    // After the unwind, the second ring again starts 36 degrees past the first,
                    // between its pairs.
                    tama_ANG = tama_ANG - 360;
                    tama_ANG = tama_ANG + 36;
                    tama_ANG = tama_ANG + 66;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 12;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 6;
                    tama_ANG = tama_ANG + 66;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 12;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 6;
                    tama_ANG = tama_ANG + 66;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 12;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 6;
                    tama_ANG = tama_ANG + 66;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 12;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 6;
                    tama_ANG = tama_ANG + 66;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 12;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 6;
                    // A net change of +72, so a first burst leaves 306 for case 2.
                    tama_ANG = tama_ANG - 360;

                    break;

                // Pairs 16 degrees apart. This case has no leading +36, so its first ring sits on
                // centres E+72, E+144 and so on, and the +36 comes only before the second ring.
                // From 306 the first pair is at 370 and 386, centred on 378, which is 18 modulo
                // 360, so the ten centres are still the same 36-degree set.
                case 2:

                    tama_ANG = tama_ANG + 64;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 16;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 8;
                    tama_ANG = tama_ANG + 64;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 16;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 8;
                    tama_ANG = tama_ANG + 64;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 16;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 8;
                    tama_ANG = tama_ANG + 64;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 16;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 8;
                    tama_ANG = tama_ANG + 64;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 16;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 8;
                    // This case adds 360 where the other cases subtract it. The shot direction
                    // depends only on the angle modulo 360, so the pairs follow the same pattern,
                    // but the stored angle keeps rising over this case.
                    tama_ANG = tama_ANG + 360;
                    tama_ANG = tama_ANG + 36;
                    tama_ANG = tama_ANG + 64;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 16;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 8;
                    tama_ANG = tama_ANG + 64;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 16;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 8;
                    tama_ANG = tama_ANG + 64;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 16;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 8;
                    tama_ANG = tama_ANG + 64;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 16;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 8;
                    tama_ANG = tama_ANG + 64;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 16;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 8;
                    // Case 2 changes tama_ANG by +1476 in total (4 × 360 + 36), which is +36
                    // modulo 360. From 306 it leaves 1782 for case 1.
                    tama_ANG = tama_ANG + 360;
                    break;

                // The widest pairs, 20 degrees apart, built with +62, +20 and -10. From 1782 the
                // first pair is at 1880 and 1900, centred on 1890, which is 90 modulo 360.
                case 1:

                    tama_ANG = tama_ANG + 36;
                    tama_ANG = tama_ANG + 62;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 20;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 10;
                    tama_ANG = tama_ANG + 62;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 20;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 10;
                    tama_ANG = tama_ANG + 62;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 20;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 10;
                    tama_ANG = tama_ANG + 62;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 20;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 10;
                    tama_ANG = tama_ANG + 62;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 20;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 10;
                    // After -10 recentres, the usual unwind and +36 start the second ring between
                    // the first ring's pairs.
                    tama_ANG = tama_ANG - 360;
                    tama_ANG = tama_ANG + 36;
                    tama_ANG = tama_ANG + 62;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 20;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 10;
                    tama_ANG = tama_ANG + 62;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 20;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 10;
                    tama_ANG = tama_ANG + 62;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 20;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 10;
                    tama_ANG = tama_ANG + 62;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 20;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 10;
                    tama_ANG = tama_ANG + 62;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG + 20;
                    tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG);
                    Instantiate(Enemy_Shot, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);

                    tama_ANG = tama_ANG - 10;
                    // A net change of +72, so a first full burst moves tama_ANG from 0 to 1854,
                    // which is 54 modulo 360. The next burst's single shots therefore land on 0,
                    // 36, 72 and so on instead of 18, 54, 90. The burst after that returns to the
                    // first set, and the two sets alternate every cycle.
                    tama_ANG = tama_ANG - 360;
                    break;
            }
            // Set on all seven frames from 6 to 0, including the reload frame that spawns nothing.
            // The aimed shots below never set it.
            GLSoundCS.Sound_ShotNomal = true;                       //GLSoundCSの通常ショット音フラグをオンにする
            if (Shot_Start_Time <= 0)                               //ショットカウンターが0以下の時
            {
                // Reloading inside this block means the counter reaches 0 exactly once per cycle,
                // and the next call turns 35 into 34.
                Shot_Start_Time = ReStart_Shot_Time;                    //ショットカウンターにボス発砲時間を代入
            }
        }
        // Counts down on every call, whatever the ring counter reads, so the two patterns keep
        // separate timing.
        Shot_Start_Time_02--;
        // Three shots 5 frames apart near the end of each cycle. After a reload to 60 they come on
        // the 49th, 54th and 59th calls, and the 60th call reloads.
        if (Shot_Start_Time_02 == 11 || Shot_Start_Time_02 == 6 || Shot_Start_Time_02 == 1)                          //ショットカウンターが11、6、1の時
        {
            // The target is the player's stored coordinates raised by 0.5 on y. Subtracting the
            // boss position gives the vector from the boss to that point, recomputed for each of
            // the three shots so they follow a moving player.
            Vector3 direction = new Vector3(GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0) - transform.position;
            // FromToRotation turns the world up axis onto that vector, replacing whatever the ring
            // code left in tama_rotation.
            tama_rotation = Quaternion.FromToRotation(Vector3.up, direction);
            // Adding 180 about z turns the rotation halfway round, so the spawned object's local
            // down axis, not its up axis, faces the target. Example: with the player straight to
            // the right, FromToRotation gives z = 270, the sum gives 90, local up points left and
            // local down points right at the player.
            tama_rotation.eulerAngles += new Vector3(0, 0, 180);
            // Spawned from the same point as the ring bullets, using the second prefab.
            Instantiate(Enemy_Shot_2, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y, 0), tama_rotation);
        }
        if (Shot_Start_Time_02 <= 0)                               //ショットカウンターが0以下の時
        {
            // The reload keeps the trio repeating every 60 active frames, and like the ring
            // counter this one reaches 0 once per cycle.
            Shot_Start_Time_02 = ReStart_Shot_Time_02;                    //ショットカウンターにボス発砲時間を代入
        }
    }
}
