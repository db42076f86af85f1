using UnityEngine;

/// <summary>
/// Moves an enemy from the global enemy update event, not Update. Start parents it under the first
/// dummy object, keeps its spawn point, copies its life to the boss gauge and subscribes Run. Run
/// moves it and sets the facing. Player shots take 3 life and bombs 1 per overlapping physics step.
/// At zero life, or on touching a Wall, it unsubscribes Run before destroying itself.
/// </summary>
public class enemy_001 : MonoBehaviour {
    private GameObject[] DummyObj; //ダミーオブジェクト
    public GameObject PLShotDelete_Effect;
	public GameObject Enemy_Shot_Effect;
	public GameObject Enemy_Delete_Effect;	//エネミー壊した時のエフェクト
	public GameObject DropItem;				//ドロップアイテム

	//エネミーの移動
	private float move_x;					//エネミー移動座標指定
	private float move_y;

	//エネミーショット
	private int Shot_Start_Time;			//ショット開始時間指定
	private int ReStart_Shot_Time;			//ショットリスタート時間
											//エネミーショット始点
	private float Shot_Coordinate_x;
	private float Shot_Coordinate_y;

	//----------------------
	private float moveTime;					//Move時間カウンター

	private float enemy_Life;				//エネミーライフ

	private Animator animator;				//アニメーター

	private float anime_Flag;
	// Use this for initialization
	void Start()
    {
        DummyObj = GlobalCS.DummyObj;
        (gameObject.transform).parent = DummyObj[0].transform;
        moveTime = 0f;
		// The spawn position becomes the start point; Run then writes an absolute position each
		// call, replacing any other movement of the transform.
		move_x = 	  transform.position.x;
		move_y = 	  transform.position.y;
		Shot_Coordinate_x = 0.0f;			//始点x軸座標初期値
		Shot_Coordinate_y = -0.5f;			//始点y軸座標初期値
		Shot_Start_Time = 50;				//ショット開始時間
		ReStart_Shot_Time = 50;				//ショットリスタート時間
		enemy_Life = 10f;					//エネミーライフ初期値試験用
		animator = GetComponent<Animator>();//アニメーターゲット
		// The boss gauge gets the starting life here only; later damage in this class does not
		// update it.
		GlobalCS.BossLifeGauge = enemy_Life;

		GlobalCS.GlobalUpDate_Enemy += Run;	//マスターアップデート関数に参入
    }
	
	void Run()
    {
		if (!GlobalCS.PauseFlag) {	//ポーズ処理(false時実行)
			// The first 10 unpaused calls (moveTime 0 to 9) hold still; from the 11th on, the
			// enemy falls 0.03 per call.
			if (moveTime>=10.0f) {
				move_y=move_y-0.03f;
				moveTime=moveTime+1f;
			} else {
				moveTime=moveTime+1f;
			}
			transform.position = new Vector3(move_x, move_y, 0);//移動座標
			
			// Runs after the new position is written, so it works on this call's position.
			GlobalCS.Rounding_Pos(gameObject);             // 画面枠出はみ出し判定
			//--------------------------------
			
			//ショット
			Shot_Start_Time=Shot_Start_Time-1;
			if (Shot_Start_Time <= 0) {
				Shot_Start_Time = ReStart_Shot_Time;
				if (!GlobalCS.SpeakFlag) {
				}
			}
			//方向によって画像切り替え
			if (anime_Flag < transform.position.x) {
				animator.SetBool ("is_EnemyRight", true);
				animator.SetBool ("is_EnemyLeft", false);
			}
			if (anime_Flag > transform.position.x) {
				animator.SetBool ("is_EnemyLeft", true);
				animator.SetBool ("is_EnemyRight", false);
			}
			if (anime_Flag == transform.position.x) {
				animator.SetBool ("is_EnemyRight", false);
				animator.SetBool ("is_EnemyLeft", false);
			}
			anime_Flag = transform.position.x;
			//------------------
		}
	}
	//プレイヤーショットとの当たり判定
	void OnTriggerEnter2D (Collider2D c)		//			敵
	{	
		// Player shots take 3 per entry, so 10 life is gone on the fourth hit.
		if (c.gameObject.tag == "PlayerShot") {
			enemy_Life = enemy_Life - 3;
			GLSoundCS.Sound_EnemyDamageFlag = true;
			//ヒット時エフェクト
			Instantiate(PLShotDelete_Effect, new Vector3(c.transform.position.x,c.transform.position.y, 0),transform.rotation);
			//ライフゼロでショット発射・画面外に出ていったらショットレーザー発射を破棄
			if (enemy_Life <= 0) {
				GLSoundCS.Sound_EnemyDeathFlag = true;
				//敵破壊エフェクト
				Instantiate(Enemy_Delete_Effect, new Vector3 (transform.position.x, transform.position.y, 0), transform.rotation);
				// Unsubscribing before Destroy keeps the static event from calling Run on this
				// component after it is destroyed.
				GlobalCS.GlobalUpDate_Enemy -= Run;
				Destroy(this.gameObject);
			}
           
		}
	}
	//ボムとの当たり判定
	void OnTriggerStay2D (Collider2D c)		//			敵
	{	
		if (!GlobalCS.PauseFlag) {
			if (c.gameObject.tag == "Bomb") {
				enemy_Life = enemy_Life - 1;
				GLSoundCS.Sound_EnemyDamageFlag = true;
				//ヒット時エフェクト
				Instantiate (PLShotDelete_Effect, new Vector3 (c.transform.position.x, c.transform.position.y, 0), transform.rotation);
				//ライフゼロでショット発射・画面外に出ていったらショットレーザー発射を破棄
				if (enemy_Life <= 0) {
					GLSoundCS.Sound_EnemyDeathFlag = true;
					//敵破壊エフェクト
					Instantiate (Enemy_Delete_Effect, new Vector3 (transform.position.x, transform.position.y, 0), transform.rotation);
					GlobalCS.GlobalUpDate_Enemy -= Run;
					Destroy (this.gameObject);
				}
			}
				// A Wall contact removes the enemy with no effect, sound or life loss; it is
				// checked apart from the Bomb test, and only while unpaused.
				if(c.gameObject.tag == "Wall"){
					GlobalCS.GlobalUpDate_Enemy -= Run;
					Destroy(this.gameObject);
				}
		}
	}
}
