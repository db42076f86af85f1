/*
 * Runs the player ship each frame through the GlobalCS.GlobalUpDate_Player delegate instead of
 * Update. Awake loads the prefabs and Start sets the tuning values and subscribes Run. Each
 * unpaused Run does several steps in turn. It moves the ship from live input or from replay data,
 * then sets ItemLineFlag from the height. If input is allowed it shoots and bombs, then handles
 * invincibility, then checks for a pending hit. State is shared through GlobalCS statics, and
 * sounds are requested through GLSoundCS flags. On a hit, HitBomb unsubscribes Run and destroys
 * the object.
 */
using UnityEngine;
using UnityEngine.UI;

public class Player_02CS : MonoBehaviour {

	private GameObject PlayerShot;               // 弾オブジェクトを格納する変数
    private GameObject PlayerSubShot;            // 弾オブジェクトを格納する変数
	private GameObject PlayerBomb;               // ボム　オブジェクトを格納する変数
    private GameObject PlayerInvincibleZone;     // 無敵　オブジェクトを格納する変数
    private GameObject Enemy_Shot_Effect;        // 被弾エフェクトオブジェクトを格納する変数

    private GameObject[] DummyObj;				 // ゲーム画面移動ダミーオブジェクト

	private float joy_Move;
	private float PlayerMove;

	private float Player_x;
	private float Player_y;

	private float PlayerShot_x;
	private float PlayerShot_y;

	private float PlayerSlowMove;

	/// <summary>
	/// Counts how many direction inputs were held this frame, including ones blocked by a bound.
	/// Two or more means diagonal. Player_Move resets it to 0 at the end of each call.
	/// </summary>
	private int SlantingMoveFlag;				// 斜めの場合の移動制御フラグ
	/// <summary>
	/// Bounds are checked before a step, not after, so the ship can pass a bound by one step. At y
	/// = 6.45 with normal speed 0.16 it moves to 6.61, and further up input is then ignored.
	/// </summary>
	private float moveBoundary_UP;				// プレイヤー上移動好

	private float moveBoundary_DOWN;			// プレイヤー下移動

	private float moveBoundary_Left;			// プレイヤー左移動

	private float moveBoundary_Rigth;			// プレイヤー右移動

	private float shotCreate_y;					// ショット生成プレイヤー上部移動

	/// <summary>
	/// Flips every frame while invincible, so the sprite alternates between alpha 0 and alpha 1.
	/// </summary>
	private bool  Player_Invincible_Effect;     // Playerの無敵エフェクトのOn Off

	/// <summary>
	/// Frames since invincibility began. Bomb resets it to 0, and it goes back to 0 when it reaches
	/// 240.
	/// </summary>
	private int   Player_Invincible_Time;       // プレイヤーの無敵時間

	/// <summary>
	/// Frames spent with GlobalCS.NotHitFlag false. HitBomb destroys the player when this reaches
	/// NotHitLimitTime outside invincibility. Bomb and Player_Invincible set it back to 0.
	/// </summary>
	private float NotHitTime;
	private float NotHitLimitTime;

    private Animator animator;					// プレイヤーモーションコントロール用

    private float tama_ANG;						// ショット傾き角度
    private Quaternion tama_rotation;			// ショット傾き機能

    /// <summary>
    /// Frames the shot input has been held, from 0 to 181. Even values fire the main shot and
    /// multiples of 6 fire the sub shots.
    /// </summary>
    private int shotTimer;

	/// <summary>
	/// Keep the last replay coordinates read, so once StoryTime passes the recorded range the ship
	/// stays at the last point.
	/// </summary>
	private float rep_Player_x;					// リプレイ用Player_X座標取得変数
	private float rep_Player_y;					// リプレイ用Player_Y座標取得変数

	// Use this for initialization
    void Awake()
    {
		rep_Player_x = 0.0f;
		rep_Player_y = 0.0f;

		// プレハブからインスタンスを生成

		PlayerShot = Resources.Load("Player/Shot/Shot_2", typeof(GameObject)) as GameObject;
        PlayerSubShot = Resources.Load("Player/Shot/Shot_Sub_2", typeof(GameObject)) as GameObject;
		PlayerBomb = Resources.Load("Player/Bomb/Bomb_2", typeof(GameObject)) as GameObject;
        PlayerInvincibleZone = Resources.Load("Player/Bomb/InvincibleZone", typeof(GameObject)) as GameObject;
        Enemy_Shot_Effect = Resources.Load("Player/PLDeleteEffect/Hiteffect", typeof(GameObject)) as GameObject;
    }

	void Start () {

        // Parenting to the first dummy object makes the ship move with it. GlobalCS.DummyObj must
        // hold at least one element before this Start runs.
        DummyObj = GlobalCS.DummyObj;

		transform.parent = DummyObj [0].transform;

		// Default button names are filled in only when none were set, so an existing configuration
		// is kept.
		if (TitleCS.ConfBT_01 == null) {
			TitleCS.ConfBT_01 = "joykey1";
		}

		if (TitleCS.ConfBT_02 == null) {
			TitleCS.ConfBT_02 = "joykey7";
		}

		if (TitleCS.ConfBT_03 == null) {
			TitleCS.ConfBT_03 = "joykey3";
		}

		if (TitleCS.ConfBT_04 == null) {
			TitleCS.ConfBT_04 = "joykey9";
		}

        tama_ANG = 0.0f;
        shotTimer = 0;
        // Horizontal limits are asymmetric (−8.9 to 2.7), while vertical ones are ±6.5.
        moveBoundary_UP = 6.5f;							// プレイヤー上移動界
        moveBoundary_DOWN = -6.5f;						// プレイヤー下移動界
        moveBoundary_Left = -8.9f;						// プレイヤー左移動界
        moveBoundary_Rigth = 2.7f;						// プレイヤー右移動界
        // Step sizes are applied once per Run with no Time.deltaTime scaling, so speed depends on
        // how often the global update invokes Run.
        PlayerMove = 0.16f;								// プレイヤー移動倍率
		PlayerSlowMove = 0.06f;							// プレイヤー低速時の移動倍率
		SlantingMoveFlag = 0;							// 斜め移動時の制御フラグ
		joy_Move = 0.1f;								// Joystic移動倍率
        shotCreate_y = 0.8f;                            // ショット生成位置
        animator = GetComponent<Animator>();			// アニメーションの取得
		Player_Invincible_Effect = false;				// 無敵中エフェクト発生TimingフラグをOffで初期化
		NotHitTime = 0.0f;
		NotHitLimitTime = 10.0f;

		// 全体アップデートに登録する
		GlobalCS.GlobalUpDate_Player += Run;
	}

    // 実行
    public void Run()
    {
		//【ここから】運用フレーム固定処理

			if(GlobalCS.PauseFlag == false){

				// Clearing the game forces NotHitFlag on. This keeps the ship movable and keeps
				// HitBomb from counting toward a hit.
				if(GlobalCS.gameClearFlag == true){				// クリア時にPlayerへの入力を禁止とする
					GlobalCS.NotHitFlag = true;
				}
				// Movement runs only while NotHitFlag is true. While it is false and HitBomb is
				// counting, the ship stays still.
				if(GlobalCS.NotHitFlag == true){				// 会話シーン中は移動と入力を無視する
                    Player_Move();
				}



				// At y ≥ 1.2 the flag is forced on every frame. Below that it is cleared only when
				// BombRetryFlag is false; otherwise the previous value stays.
				if (transform.position.y >= 1.2f) {				// 特定エリアに入った場合にフラグを強制ON
					GlobalCS.ItemLineFlag = true;
				}else{
					if(GlobalCS.BombRetryFlag == false){		// 放射状の弾をどちらかのショットボタンで落とせるようにBOOL分岐
						GlobalCS.ItemLineFlag = false;
					}
				}

				if (GlobalCS.SpeakFlag == false && GlobalCS.gameClearFlag == false) {			// ゲームクリアシ　及び　会話中は入力を無視する
					Shot();
					Bomb();
				}

				// Order matters here. Player_Invincible sets NotHitFlag and zeroes NotHitTime
				// first, so HitBomb in the same frame cannot fire while invincible.
				Player_Invincible();
				HitBomb();
			}

		//【ここまで】運用フレーム固定処理
    }

    // 自機移動メソッド
    private void Player_Move()
    {
		// Live input path. The else branch places the ship at recorded replay positions instead.
		if (GlobalCS.repstart == false) {

			// The slow and normal branches differ only in step size: 0.06 versus 0.16 per frame.
			if (GlobalCS.Player_Slow == 1.0f) {							// 低速時移動

				// Axes are tested for exactly 1, −1 and 0, so other values produce no step.
				// Player_y is assigned, not added, so vertical input replaces any nudge left by
				// Player_Invincible.
				if (GlobalCS.joy_y == 1.0f) {							// プレイヤー上移動
					if (transform.position.y <= moveBoundary_UP) {
						Player_y = PlayerSlowMove;
					}
					// Counted even if the bound blocked the step, so pushing diagonally against a
					// wall still slows the free axis by 2/3.
					SlantingMoveFlag++;
				}

				if (GlobalCS.joy_y == -1.0f) {							// プレイヤー下移動
					if (transform.position.y >= moveBoundary_DOWN) {
						Player_y = -PlayerSlowMove;
					}
					SlantingMoveFlag++;
				}

				if (GlobalCS.joy_x == -1.0f) {							// プレイヤー左移動
					if (transform.position.x >= moveBoundary_Left) {
						Player_x = -PlayerSlowMove;						// 移動量を代入
						animator.SetBool("is_R", false);				// 右移動無効
						animator.SetBool("is_L", true);					// 左移動
					}
					SlantingMoveFlag++;
				}

				if (GlobalCS.joy_x == 1.0f) {							// プレイヤー右移動
					if (transform.position.x <= moveBoundary_Rigth) {
						Player_x = PlayerSlowMove;						// 移動量を代入
						animator.SetBool("is_L", false);                // 左移動無効
						animator.SetBool("is_R", true);					// 右移動
					}
					SlantingMoveFlag++;
				}
				// With no horizontal input both animation flags are cleared, which returns the
				// sprite to its neutral pose during vertical-only movement.
				if (GlobalCS.joy_x == 0.0f) {                           // プレイヤー左右移動入力なし
					animator.SetBool("is_L", false);
					animator.SetBool("is_R", false);
				}
			}else{															// 通常移動

				if (GlobalCS.joy_y == 1.0f) {                           // プレイヤー上移動
					if (transform.position.y <= moveBoundary_UP) {
						Player_y = PlayerMove;
					}
					SlantingMoveFlag++;
				}

				if (GlobalCS.joy_y == -1.0f) {                          // プレイヤー下移動
					if (transform.position.y >= moveBoundary_DOWN) {
						Player_y = -PlayerMove;
					}
					SlantingMoveFlag++;
				}

				if (GlobalCS.joy_x == -1.0f) {                          // プレイヤー左移動
					if (transform.position.x >= moveBoundary_Left) {
						Player_x = -PlayerMove;							// 移動量を代入
						animator.SetBool("is_R", false);                // 右移動無効
						animator.SetBool("is_L", true);					// 左移動
					}
					SlantingMoveFlag++;
				}

				if (GlobalCS.joy_x == 1.0f) {							// プレイヤー右移動
					if (transform.position.x <= moveBoundary_Rigth) {
						Player_x = PlayerMove;							// 移動量を代入
						animator.SetBool("is_L", false);                // 左移動無効
						animator.SetBool("is_R", true);					// 右移動
					}
					SlantingMoveFlag++;
				}
				if (GlobalCS.joy_x == 0.0f) {                           // プレイヤー左右移動入力なし
					animator.SetBool("is_L", false);
					animator.SetBool("is_R", false);
				}
			}

			// Example: up plus right at normal speed gives 0.16 × 2/3 ≈ 0.107 per axis, about
			// 0.151 along the diagonal.
			if (SlantingMoveFlag >= 2) {								// 斜め移動時は移動量を2/3倍して動く量を抑える
				if (Player_x != 0.0f) {
					Player_x = (Player_x * 2.0f / 3.0f);
				}
				if (Player_y != 0.0f) {
					Player_y = (Player_y * 2.0f / 3.0f);
				}
			}

			// 移動
			transform.position = new Vector3(transform.position.x + Player_x, transform.position.y + Player_y, 0.0f); 
			
		
		
		}else{

			// Entries are looked up by StoryTime as a string key, and reading stops 3 short of the
			// dictionary's count. After that the previous rep_Player_x/y values are reused and the
			// ship holds still.
			if (GlobalCS.StoryTime < GlobalCS.repPlayer_x.Count - 3) {
				rep_Player_x = GlobalCS.repPlayer_x [GlobalCS.StoryTime.ToString ()];
			}
			if (GlobalCS.StoryTime < GlobalCS.repPlayer_y.Count - 3) {
				rep_Player_y = GlobalCS.repPlayer_y [GlobalCS.StoryTime.ToString ()];
			}

			// The animation compares the current x with the recorded target before moving. A
			// target to the left shows is_L and a target to the right shows is_R. The equality
			// test runs last, so equal x clears both.
			if(transform.position.x >= rep_Player_x){
				animator.SetBool ("is_R", false);                // 右移動無効
				animator.SetBool ("is_L", true);					// 左移動
			}
			if(transform.position.x <= rep_Player_x){
				animator.SetBool ("is_L", false);                // 左移動無効
				animator.SetBool ("is_R", true);					// 右移動
			}
			if (transform.position.x == rep_Player_x) {
				animator.SetBool("is_L", false);
				animator.SetBool("is_R", false);
			}


			// Replay sets the position directly, with no bounds check or diagonal scaling.
			transform.position = new Vector3(rep_Player_x, rep_Player_y, 0.0f); 
		}

		// プレイヤー座標のローカル変数を有効桁数で丸めて取得
		GlobalCS.Rounding_Pos(gameObject);

		// プレイヤー座標のグローバル変数-8daniに高校しているので注意
		GlobalCS.Player_x = transform.position.x;
		// Read after GlobalCS.Rounding_Pos has processed the object. Point_LeftCS and
		// Point_RightCS place their markers from these values.
		GlobalCS.Player_y = transform.position.y;

		// 処理後の初期化
		Player_x = 0.0f;
		// Cleared after use. Player_Invincible may set Player_y again later in the same Run, and
		// that value is applied on the next call.
		Player_y = 0.0f;

		SlantingMoveFlag = 0;

    }
    // ショット
	private void Shot() {
		
		// The sound is requested on every frame the button is held, not only on frames that spawn
		// a shot.
		if (GlobalCS.Player_Shot == 1.0f) {
			GLSoundCS.Sound_PlayerShotFlag = true;										// SE再生通知Flag
			PlayerShot_x = transform.position.x;                                        // ショット生成位置指定
			PlayerShot_y = transform.position.y + shotCreate_y;							//プレイヤーの上にショット生成
            if ((shotTimer) % 2 == 0)
            {
                Instantiate(PlayerShot, new Vector3(PlayerShot_x, PlayerShot_y, 0), transform.rotation);
            }
            // Sub shots come every sixth frame, and the power tiers add up. PowerSUM 75 fires the
            // 10, 30 and 75 pairs together (6 shots), and 128 or more fires 8.
            if (shotTimer % 6 == 0 )
            {
                if (GlobalCS.PowerSUM >= 10)
                {
                    // Slow mode gives the left shot a negative z angle and the right one a
                    // positive angle. Normal mode is 0 at the first tier, then reverses the signs
                    // with wider angles: ±5, ±12, ±20 against ±3, ±5, ±10.
                    if (GlobalCS.Player_Slow == 1.0f)
                    {
                        tama_ANG = -2.0f;
                        // Setting eulerAngles replaces the whole quaternion, so the field's
                        // earlier value does not matter.
                        tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                        Instantiate(PlayerSubShot, new Vector3(PlayerShot_x - 1, PlayerShot_y, 0), tama_rotation);
                        tama_ANG = 2.0f;
                        tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                        Instantiate(PlayerSubShot, new Vector3(PlayerShot_x + 1, PlayerShot_y, 0), tama_rotation);
                    }
                    else
                    {
                        tama_ANG = 0.0f;
                        tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                        Instantiate(PlayerSubShot, new Vector3(PlayerShot_x - 1, PlayerShot_y, 0), tama_rotation);
                        tama_ANG = 0.0f;
                        tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                        Instantiate(PlayerSubShot, new Vector3(PlayerShot_x + 1, PlayerShot_y, 0), tama_rotation);
                    }
                }
                if (GlobalCS.PowerSUM >= 30)
                {
                    if (GlobalCS.Player_Slow == 1.0f)
                    {
                        tama_ANG = -3.0f;
                        tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                        Instantiate(PlayerSubShot, new Vector3(PlayerShot_x - 1, PlayerShot_y, 0), tama_rotation);
                        tama_ANG = 3.0f;
                        tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                        Instantiate(PlayerSubShot, new Vector3(PlayerShot_x + 1, PlayerShot_y, 0), tama_rotation);
                    }
                    else
                    {
                        tama_ANG = 5.0f;
                        tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                        Instantiate(PlayerSubShot, new Vector3(PlayerShot_x - 1, PlayerShot_y, 0), tama_rotation);
                        tama_ANG = -5.0f;
                        tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                        Instantiate(PlayerSubShot, new Vector3(PlayerShot_x + 1, PlayerShot_y, 0), tama_rotation);
                    }
                }
                if (GlobalCS.PowerSUM >= 75)
                {
                    if (GlobalCS.Player_Slow == 1.0f)
                    {
                        tama_ANG = -5.0f;
                        tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                        Instantiate(PlayerSubShot, new Vector3(PlayerShot_x - 1, PlayerShot_y, 0), tama_rotation);
                        tama_ANG = 5.0f;
                        tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                        Instantiate(PlayerSubShot, new Vector3(PlayerShot_x + 1, PlayerShot_y, 0), tama_rotation);
                    }
                    else
                    {
                        tama_ANG = 12.0f;
                        tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                        Instantiate(PlayerSubShot, new Vector3(PlayerShot_x - 1, PlayerShot_y, 0), tama_rotation);
                        tama_ANG = -12.0f;
                        tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                        Instantiate(PlayerSubShot, new Vector3(PlayerShot_x + 1, PlayerShot_y, 0), tama_rotation);
                    }
                }
                if (GlobalCS.PowerSUM >= 128)
                {
                    if (GlobalCS.Player_Slow == 1.0f)
                    {
                        tama_ANG = -10.0f;
                        tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                        Instantiate(PlayerSubShot, new Vector3(PlayerShot_x - 1, PlayerShot_y, 0), tama_rotation);
                        tama_ANG = 10.0f;
                        tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                        Instantiate(PlayerSubShot, new Vector3(PlayerShot_x + 1, PlayerShot_y, 0), tama_rotation);
                    }
                    else
                    {
                        tama_ANG = 20.0f;
                        tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                        Instantiate(PlayerSubShot, new Vector3(PlayerShot_x - 1, PlayerShot_y, 0), tama_rotation);
                        tama_ANG = -20.0f;
                        tama_rotation.eulerAngles = new Vector3(0, 0, tama_ANG);
                        Instantiate(PlayerSubShot, new Vector3(PlayerShot_x + 1, PlayerShot_y, 0), tama_rotation);
                    }
                }
            }
            // Trace: at 180 both main and sub shots fire and the counter becomes 181. At 181
            // nothing fires and it wraps to 0. At 0 both fire again.
            if (shotTimer <= 180)
            {
                shotTimer++;
            }
            else
            {
                shotTimer = 0;
            }
        } else {
            // Releasing resets the counter, so the next press fires main and sub shots on its
            // first frame.
            shotTimer = 0;
		}

	}
	// ボム
	private void Bomb() {
		
		// Counts every frame input is accepted, whether or not a bomb is pressed. Only a bomb that
		// actually fires resets it.
		GlobalCS.bombRestartTimer++;											// ボム発動間隔カウント開始

		if (GlobalCS.Player_Bomb == 1.0f) {
			
			// Consumed at once, even when the bomb is refused below, so a refused press is not
			// retried on later frames.
			GlobalCS.Player_Bomb = 0.0f;										// ボタンフラグ初期化


			if (GlobalCS.BombRetryFlag == false) {                              // ゲームオーバー時は発動させない制御
				if (GlobalCS.PlayerBombNum > 0) {								// 残ボム数に余裕があるかを判断

					// At least 75 frames must pass since the last bomb. A refused press leaves the
					// counter running.
					if (GlobalCS.bombRestartTimer >= 75) {						// 再発動まで相当の間隔がないと打てない

						GlobalCS.bombRestartTimer = 0;							// 再装填まで時間を初期化



						// 被弾判定と死亡判定をスキップする為Flag発動
						GlobalCS.NotHitFlag = true;
						// Zeroing NotHitTime cancels a pending hit, so bombing within the
						// NotHitLimitTime window saves the player.
						NotHitTime = 0.0f;

						// ボム音SEのFlag
						GLSoundCS.Sound_PlayerBombFlag = true;

						// 生成
						Instantiate(PlayerBomb, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
					    Instantiate(PlayerInvincibleZone, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
						// Starts the 240-frame invincibility that Player_Invincible counts down.
						GlobalCS.Player_Invincible_Flag = true;

						Player_Invincible_Time = 0;

						// 残ボム数とゲージ制御
						GlobalCS.PlayerBombNum --;
						GlobalCS.BombGFNum -= 1;
					}
				}
			}
		}
	}
    // 被弾
	private void Player_Invincible() {								// プレイヤー自機の被弾無敵処理
		
		// While the flag is set, NotHitFlag is forced on and NotHitTime is zeroed every frame.
		// This keeps movement enabled and blocks HitBomb.
		if (GlobalCS.Player_Invincible_Flag == true) {					// ボムの瞬間の無敵
			GlobalCS.NotHitFlag = true;
			NotHitTime = 0.0f;

			Player_Invincible_Time ++;

			// For the first 60 invincible frames, a ship at or below y = −6.79 is nudged up 0.05
			// through Player_y. The next Player_Move applies it unless vertical input replaces it.
			if (transform.position.y <= -6.79 && Player_Invincible_Time <= 60) {
				Player_y = 0.05f;
			}

			// After 240 frames invincibility ends, and the else branch below leaves the sprite
			// opaque.
			if (Player_Invincible_Time >= 240) {						// プレイヤーの無敵終了
				Player_Invincible_Time = 0;
				Player_Invincible_Effect = false;
				GlobalCS.Player_Invincible_Flag = false;
		
			} 
		} 

		// Toggles each frame while invincible: alpha 0, then 1, then 0 again, giving a blink. When
		// not invincible, the else branch keeps alpha 1 and clears the toggle.
		if (Player_Invincible_Effect == false && GlobalCS.Player_Invincible_Flag == true) {	// プレイヤー無敵時のエフェクト
			GetComponent<SpriteRenderer>().color = new Color (1.0f, 1.0f, 1.0f, 0.0f);
			Player_Invincible_Effect = true;

		} else {
			GetComponent<SpriteRenderer>().color = new Color (1.0f, 1.0f, 1.0f, 1.0f);
			if(Player_Invincible_Effect == true){
				Player_Invincible_Effect = false;
			}
		}

    }

	private void HitBomb() {

		// Enemy　ショットの被弾回数制御
		if (GlobalCS.NotHitFlag == false) {
			// Example: if NotHitFlag turns false and stays false from a count of 0, the 10th call
			// reaches 10 and the player is destroyed. A bomb or invincibility zeroes the count
			// first and prevents this.
			NotHitTime += 1.0f;
		}
		// Invincibility blocks the hit even when NotHitTime has reached the limit.
		if (NotHitTime >= NotHitLimitTime && GlobalCS.Player_Invincible_Flag == false) {
			
			// 非被弾中にしてFlag発動
			GlobalCS.NotHitFlag = true;
			NotHitTime = 0.0f;

			// ボム再装填
			GlobalCS.BombNumLnitialization = true;

			// 被弾音
			GLSoundCS.Sound_PlayerDeathFlag = true;

			// The hit effect and an invincibility zone are spawned at the ship's position.
			// PowerSUM drops by 15, so 35 becomes 20 and loses the ≥30 sub-shot pair. Run is
			// unsubscribed before Destroy so the delegate never calls a destroyed object.
			GlobalCS.PlayerLifeFlag = false;					// 自機の残機が無いか判定するFlagに報告
			GlobalCS.ItemLineFlag = false;						// ボムショット可能領域にいる時はボムショットのみになるので解除

			// 被弾エフェクト
			Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);

			// 功績の減算、極力符丁が揃っていた方が好ましいのと、aは増やさないとアウトなので15
			GlobalCS.PowerSUM -= 15;

			// 無敵フィールド生成
			Instantiate(PlayerInvincibleZone, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);

			// 全体アプデに入っているこのスクリプトの停止[破壊の前に必ず記述]
			GlobalCS.GlobalUpDate_Player -= Run;

			// Player削除
			Destroy(gameObject);

		}

	}
}
