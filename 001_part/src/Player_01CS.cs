/*
 * Drives the player ship from the shared GlobalUpDate_Player tick. Awake loads the shot, bomb,
 * zone and hit-effect prefabs, Start sets tuning values and subscribes Run. On each unpaused tick,
 * Run moves the ship, fires, handles bombs, blinks during invincibility and checks for death.
 * Movement reads GlobalCS joystick values or, in replay, recorded positions, and writes the result
 * back to GlobalCS.Player_x and Player_y. GlobalCS.NotHitFlag gates both movement and the death
 * countdown, so its value decides whether a tick moves the ship or counts toward destruction.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// プレイヤー機体(1) 最初(と思われる)だからテカテカと書いた
/// </summary>
public class Player_01CS : MonoBehaviour
{
    GameObject PlayerShot; //自弾
    GameObject PlayerSubShot;
    GameObject PlayerBomb;
    GameObject PlayerInvincibleZone;

    GameObject Enemy_Shot_Effect;

    GameObject[] DummyObj;


    float joy_Move;
    float PlayerMove;
    /// <summary>
    /// Holds this frame's step on each axis. Player_Move adds it and resets it to 0, but
    /// Player_Invincible can leave a value for the next frame.
    /// </summary>
    float Player_x;
    float Player_y;
    float PlayerShot_x;
    float PlayerShot_y;
    float PlayerSlowMove;
    /// <summary>
    /// Counts the direction inputs pressed this frame; two or more means diagonal.
    /// </summary>
    int SlantingMoveFlag;
    float moveBoundary_UP;
    float moveBoundary_DOWN;
    float moveBoundary_Left;
    float moveBoundary_Rigth;
    float shotCreate_y;
    bool Player_Invincible_Effect;
    /// <summary>
    /// Counts frames since invincibility began; invincibility ends at 240.
    /// </summary>
    int Player_Invincible_Time;

    /// <summary>
    /// Counts ticks while NotHitFlag is false; HitBomb destroys the ship when it reaches
    /// NotHitLimitTime.
    /// </summary>
    float NotHitTime; //被弾してから地味に経過した時間
    float NotHitLimitTime; //被弾不可状態の弾幕消すためにどんだけ待つか
    
    Animator animator;

    float tama_ANG;
    Quaternion tama_rotation;

    /// <summary>
    /// Sets the shot cadence. It cycles 0 to 181 while fire is held and resets to 0 on release, so
    /// the first held frame fires both the main and sub shots.
    /// </summary>
    int shotTimer;
    /// <summary>
    /// Holds the last replayed position, which is kept once the replay data runs out.
    /// </summary>
    float rep_Player_x;
    float rep_Player_y;

    private void Awake()
    {
        rep_Player_x = 0;
        rep_Player_y = 0;

        
        // Resources.Load with "as GameObject" yields null for a missing path; Shot, Bomb and
        // HitBomb instantiate these.
        PlayerShot = Resources.Load("Player/Shot/Shot", typeof(GameObject)) as GameObject;
        PlayerSubShot = Resources.Load("Player/Shot/Shot_Sub", typeof(GameObject)) as GameObject;
        PlayerBomb = Resources.Load("Player/Bomb/Bomb", typeof(GameObject)) as GameObject;
        PlayerInvincibleZone = Resources.Load("Player/Bomb/InvincibleZone", typeof(GameObject)) as GameObject;

        Enemy_Shot_Effect = Resources.Load("Player/PLDeleteEffect/Hiteffect", typeof(GameObject)) as GameObject;
    }

    void Start()
    {
        DummyObj = GlobalCS.DummyObj;
        // GlobalCS.DummyObj must hold at least one object before Start runs.
        transform.parent = DummyObj[0].transform;

        // Default button names are filled in only where they are still null.
        if (TitleCS.ConfBT_01 == null)
        {
            TitleCS.ConfBT_01 = "joykey1";
        }
        if (TitleCS.ConfBT_02 == null)
        {
            TitleCS.ConfBT_02 = "joykey7";
        }
        if (TitleCS.ConfBT_03 == null)
        {
            TitleCS.ConfBT_03 = "joykey3";
        }
        if (TitleCS.ConfBT_04 == null)
        {
            TitleCS.ConfBT_04 = "joykey9";
        }

        tama_ANG = 0;
        shotTimer = 0;
        // These bounds are compared against the position before each step.
        moveBoundary_UP = 6.5f;
        moveBoundary_DOWN = -6.5f;
        moveBoundary_Left = -8.9f;
        moveBoundary_Rigth = 2.7f;
        PlayerMove = 0.12f;
        PlayerSlowMove = 0.04f;
        SlantingMoveFlag = 0;
        joy_Move = 0.1f;
        shotCreate_y = 0.8f; //弾の発射地点調整用
        animator = GetComponent<Animator>();
        Player_Invincible_Effect = false;
        NotHitTime = 0; //要素初期化
        // The ship dies after ten ticks of NotHitFlag being false.
        NotHitLimitTime = 10;
        // Run only starts being called from here; HitBomb unsubscribes it before destroying the
        // object.
        GlobalCS.GlobalUpDate_Player += Run;
    }

    public void Run()
    {

        if (!GlobalCS.PauseFlag)
        {
            if (GlobalCS.gameClearFlag) //ゲームクリアの条件を満たしたから弾幕コサドです。
            {
                GlobalCS.NotHitFlag = true; //被弾不可状態で
            }

            // The ship moves only while NotHitFlag is true. When it is false the ship freezes and
            // HitBomb counts toward death.
            if (GlobalCS.NotHitFlag )
            {
                Player_Move();
            }

            //プレイヤーの高さが1.2より大きい場合爆弾を消す画面外の境界線を出す
            if (transform.position.y >= 1.2f)
            {
                GlobalCS.ItemLineFlag = true;
            }
            //爆弾を出してない時はボーダーを消す
            else if (!GlobalCS.BombRetryFlag)
            {
                GlobalCS.ItemLineFlag = false;
            }


            // While speaking or after clearing, shooting and bombing stop, but invincibility and
            // the death check still run.
            if (!GlobalCS.SpeakFlag && !GlobalCS.gameClearFlag)
            { //会話中は弾幕消すのでShootを封印
              //発射処理
                Shot();

                //爆弾処理
                Bomb();
            }



            //プレイヤー無敵時間処理
            Player_Invincible();

            //被弾判定処理
            HitBomb();
        }
    }

    //プレイヤー移動処理
    void Player_Move()
    {
        // Live input is used only when not replaying. Replay takes positions from GlobalCS
        // instead.
        if(!GlobalCS.repstart)
        {
            if (GlobalCS.Player_Slow == 1)
            {
                if (GlobalCS.joy_y == 1)
                {
                    // The bound check uses the current position, so the ship can end one step past
                    // it: for example, y 6.45 plus 0.12 gives 6.57.
                    if (transform.position.y <= moveBoundary_UP)
                    {
                        Player_y = PlayerSlowMove;
                    }

                    SlantingMoveFlag++;
                }

                if (GlobalCS.joy_y == -1)
                {
                    if (transform.position.y >= moveBoundary_DOWN)
                    {
                        Player_y = -PlayerSlowMove;
                    }

                    SlantingMoveFlag++;
                }

                if (GlobalCS.joy_x == -1)
                {
                    if (transform.position.x >= moveBoundary_Left)
                    {
                        Player_x = -PlayerSlowMove;
                        animator.SetBool("is_R", false);
                        animator.SetBool("is_L", true);
                    }

                    SlantingMoveFlag++;
                }

                if (GlobalCS.joy_x == 1)
                {

                    if (transform.position.x <= moveBoundary_Rigth)
                    {
                        Player_x = PlayerSlowMove;
                        animator.SetBool("is_L", false);
                        animator.SetBool("is_R", true);
                    }
                    SlantingMoveFlag++;

                }

                if (GlobalCS.joy_x == 0)
                {
                    animator.SetBool("is_L", false);
                    animator.SetBool("is_R", false);
                }
            }

            else
            {
                if (GlobalCS.joy_y == 1)
                {
                    if (transform.position.y <= moveBoundary_UP)
                    {
                        Player_y = PlayerMove;
                    }

                    SlantingMoveFlag++;
                }

                if (GlobalCS.joy_y == -1)
                {
                    if (transform.position.y >= moveBoundary_DOWN)
                    {
                        Player_y = -PlayerMove;
                    }

                    SlantingMoveFlag++;
                }

                if (GlobalCS.joy_x == -1)
                {
                    if (transform.position.x >= moveBoundary_Left)
                    {
                        Player_x = -PlayerMove;
                        animator.SetBool("is_R", false);
                        animator.SetBool("is_L", true);
                    }

                    SlantingMoveFlag++;
                }

                if (GlobalCS.joy_x == 1)
                {

                    if (transform.position.x <= moveBoundary_Rigth)
                    {
                        Player_x = PlayerMove;
                        animator.SetBool("is_L", false);
                        animator.SetBool("is_R", true);
                    }
                    SlantingMoveFlag++;

                }

                if (GlobalCS.joy_x == 0)
                {
                    animator.SetBool("is_L", false);
                    animator.SetBool("is_R", false);
                }
            }
            // Diagonal steps are cut to two thirds per axis: 0.12 becomes 0.08, and slow 0.04
            // becomes about 0.027.
            if (SlantingMoveFlag >= 2)
            {
                if (Player_x != 0) { Player_x = Player_x * 2 / 3; }
                if (Player_y != 0) { Player_y = Player_y * 2 / 3; }
            }

            transform.position = new Vector3(transform.position.x + Player_x, transform.position.y + Player_y, 0);

        }
        else
        {

            // Replay reads only while StoryTime is below Count - 3, using StoryTime as a decimal
            // string key. Otherwise the previous position is kept.
            if (GlobalCS.StoryTime < GlobalCS.repPlayer_x.Count - 3)
            {
                rep_Player_x = GlobalCS.repPlayer_x[GlobalCS.StoryTime.ToString()];
            }
            if (GlobalCS.StoryTime < GlobalCS.repPlayer_y.Count - 3)
            {
                rep_Player_y = GlobalCS.repPlayer_y[GlobalCS.StoryTime.ToString()];
            }

            // The equality check comes last, so an unchanged x ends with both animation flags off.
            if (transform.position.x >= rep_Player_x)
            {
                animator.SetBool("is_R", false);
                animator.SetBool("is_L", true);
            }
            if (transform.position.x <= rep_Player_x)
            {
                animator.SetBool("is_L", false);
                animator.SetBool("is_R", true);
            }
            if (transform.position.x == rep_Player_x)
            {
                animator.SetBool("is_L", false);
                animator.SetBool("is_R", false);
            }

            transform.position = new Vector3(rep_Player_x, rep_Player_y, 0);

        }

        // The position is rounded before it is published to GlobalCS for other objects.
        GlobalCS.Rounding_Pos(gameObject);

        GlobalCS.Player_x = transform.position.x;
        GlobalCS.Player_y = transform.position.y;

        // These reset so the next frame starts from no step, unless Player_Invincible sets
        // Player_y in between.
        Player_x = 0;
        Player_y = 0;
        SlantingMoveFlag = 0;
    }








    //発射処理
    void Shot()
    {
        if (GlobalCS.Player_Shot == 1)
        {

            GLSoundCS.Sound_PlayerShotFlag = true;

            PlayerShot_x = transform.position.x;
            PlayerShot_y = transform.position.y + shotCreate_y;

            // The main shot fires on even ticks and the sub shots every sixth tick.
            if (shotTimer % 2 == 0)
            {
                Instantiate(PlayerShot, new Vector3(PlayerShot_x, PlayerShot_y, 0), transform.rotation);
            }
            if (shotTimer % 6 == 0)
            {
                // The power tiers add up: at PowerSUM 128 or more, each volley spawns eight sub
                // shots. These are a straight pair plus pairs angled ±10, ±20 and ±30, with the
                // left shot turned positive.
                if (GlobalCS.PowerSUM >= 10)
                {
                    Instantiate(PlayerSubShot, new Vector3(PlayerShot_x - 1, PlayerShot_y, 0), transform.rotation);
                    Instantiate(PlayerSubShot, new Vector3(PlayerShot_x + 1, PlayerShot_y, 0), transform.rotation);
                }
                if (GlobalCS.PowerSUM >= 30)
                {
                    tama_ANG = 10;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(PlayerSubShot, new Vector3(PlayerShot_x - 1, PlayerShot_y, 0), tama_rotation);
                    tama_ANG = -10;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(PlayerSubShot, new Vector3(PlayerShot_x + 1, PlayerShot_y, 0), tama_rotation);
                }
                if (GlobalCS.PowerSUM >= 75)
                {
                    tama_ANG = 20;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(PlayerSubShot, new Vector3(PlayerShot_x - 1, PlayerShot_y, 0), tama_rotation);
                    tama_ANG = -20;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(PlayerSubShot, new Vector3(PlayerShot_x + 1, PlayerShot_y, 0), tama_rotation);
                }
                if (GlobalCS.PowerSUM >= 128)
                {
                    tama_ANG = 30;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(PlayerSubShot, new Vector3(PlayerShot_x - 1, PlayerShot_y, 0), tama_rotation);
                    tama_ANG = -30;
                    tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                    Instantiate(PlayerSubShot, new Vector3(PlayerShot_x + 1, PlayerShot_y, 0), tama_rotation);
                }

            }
            if (shotTimer <= 180)
            {
                shotTimer++;
            }
            else
            {
                shotTimer = 0;
            }
        }
        else
        {
            shotTimer = 0;
        }

    }
    //爆弾処理
    void Bomb()
    {
        // This counts every frame the method runs, so the 75-frame cooldown is measured from the
        // last bomb.
        GlobalCS.bombRestartTimer++;
        if (GlobalCS.Player_Bomb == 1)
        {
            // The press is consumed here even when the bomb is refused below.
            GlobalCS.Player_Bomb = 0;
            //爆弾出して出撃中かつ残機が0以下ではない時
            if (!GlobalCS.BombRetryFlag)
            {
                // A bomb needs no active bomb, at least one bomb in stock, and 75 frames since the
                // previous bomb.
                if (GlobalCS.PlayerBombNum > 0)
                {
                    if (GlobalCS.bombRestartTimer >= 75)
                    {
                        GlobalCS.bombRestartTimer = 0;

                        GlobalCS.NotHitFlag = true; //被弾不可状態に
                        NotHitTime = 0; //地味に経過した時間も解除

                        GLSoundCS.Sound_PlayerBombFlag = true;
                        //爆弾生成
                        Instantiate(PlayerBomb, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
                        Instantiate(PlayerInvincibleZone, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
                        //無敵時間開始
                        GlobalCS.Player_Invincible_Flag = true;
                        Player_Invincible_Time = 0;
                        GlobalCS.PlayerBombNum--; //減らしといて
                        GlobalCS.BombGFNum--; //その後の増減方法は自機の爆弾解消のみの方法を用いるときはUI表示的に同時に扱おうねー
                    }

                }



            }
        }
    }

    //プレイヤー被弾時復帰処理
    void Player_Invincible()
    {
        //被弾無敵時間
        if (GlobalCS.Player_Invincible_Flag)
        {
            // This is forced true every invincible frame, which keeps movement enabled and holds
            // HitBomb's counter at 0.
            GlobalCS.NotHitFlag = true; //被弾無敵状態と言っても自機が動けないのは流石に見栄えが気に入らない
            NotHitTime = 0; //被弾無敵状態になったから念の為経過時間を初期化
            Player_Invincible_Time++;
            // Below y -6.79 in the first 60 frames, Player_y is set to 0.05. Player_Move has
            // already run this tick, so the value is added next tick unless vertical input
            // replaces it.
            if (transform.position.y <= -6.79 && Player_Invincible_Time <= 60)
            {
                Player_y = 0.05f;
            }

            if (Player_Invincible_Time >= 240)
            {
                Player_Invincible_Time = 0;
                Player_Invincible_Effect = false;
                GlobalCS.Player_Invincible_Flag = false;
            }
        }

        //被弾無敵時間演出
        if (!Player_Invincible_Effect && GlobalCS.Player_Invincible_Flag)
        {
            GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0); //被弾無敵時自機を見えなくする
            Player_Invincible_Effect = true;
        }
        else
        {
            GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1); //見えなくした効果を解放
            if (Player_Invincible_Effect)
            {
                Player_Invincible_Effect = false;
            }
        }

    }
    void HitBomb()
    {
        if (!GlobalCS.NotHitFlag)
        {
            NotHitTime++;
        }

        // With the limit at 10, the tenth counted tick without invincibility destroys the ship.
        // Bombing and invincibility reset the count.
        if (NotHitTime >= NotHitLimitTime && !GlobalCS.Player_Invincible_Flag)
        {
            GlobalCS.NotHitFlag = true; //時間が経過した時にエネミースクリプトでコサドの敵を倒せないから中途半端に被弾不可状態に
            NotHitTime = 0; //被弾してすぐのやつ決定してる時に、エネミースクリプトでコサドの敵が倒れないように被弾不可にしました
            GlobalCS.BombNumLnitialization = true;
            GLSoundCS.Sound_PlayerDeathFlag = true;
            GlobalCS.PlayerLifeFlag = false; //被弾
            GlobalCS.ItemLineFlag = false;
            Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
            // Each death costs 15 power.
            GlobalCS.PowerSUM -= 15;
            Instantiate(PlayerInvincibleZone, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
            // Run is unsubscribed so GlobalUpDate_Player no longer calls it on the destroyed
            // object.
            GlobalCS.GlobalUpDate_Player -= Run;
            Destroy(gameObject); //被弾エフェクト(ファンネルハネル)
        }
    }
}
