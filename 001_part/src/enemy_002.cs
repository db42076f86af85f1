/*
 * Moves an enemy through Unity's Update. Start places it at a fixed (-2.8, 7.8) whatever its spawn
 * point. After 10 frames it moves 0.03 right and 0.05 down per unpaused frame and fires the shot
 * prefab below itself. Player shots take 3 life and bombs 1 per overlapping physics step; at zero
 * it spawns the destroy effect and drop item and destroys itself.
 */
using UnityEngine;

public class enemy_002 : MonoBehaviour
{
    //エネミーショットエフェクト
    public GameObject PLShotDelte_Effect;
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
	void Start ()
    {
        moveTime = 0f;
		// Update writes move_x and move_y as the absolute position, so the prefab's placed
		// position is overwritten on the first frame.
		move_x = 	  -2.8f;
		move_y = 	 7.8f;
		Shot_Coordinate_x = 0.0f;			//始点x軸座標初期値
		Shot_Coordinate_y = -0.5f;			//始点y軸座標初期値
		Shot_Start_Time = 100;				//ショット開始時間
		ReStart_Shot_Time = 30;				//ショットリスタート時間
		enemy_Life = 10.0f;					//エネミーライフ初期値試験用
		animator = GetComponent<Animator>();//アニメーターゲット
	}
	
	// Update is called once per frame
	void Update ()
    {
		if (!GlobalCS.PauseFlag) {	//ポーズ処理(false時実行)
			// Frames 0 to 9 hold still; e.g. after 20 frames the enemy has moved 10 steps, to
			// about (-2.5, 7.3).
			if(moveTime>=10.0f){
				move_x=move_x+0.03f;
				move_y=move_y-0.05f;
				moveTime=moveTime+1f;
			}else{
				moveTime=moveTime+1f;
			}
			transform.position = new Vector3(move_x, move_y, 0);	//移動座標
			
			//--------------------------------
			
			//ショット
			Shot_Start_Time=Shot_Start_Time-1;
			// The first shot comes after 100 unpaused frames and then one every 30.
			if (Shot_Start_Time <= 0) {
				Shot_Start_Time = ReStart_Shot_Time;
				// move_x and move_y equal this frame's position, so the shot appears 0.5 below the
				// enemy.
				Instantiate (Enemy_Shot_Effect, new Vector3(move_x + Shot_Coordinate_x, move_y + Shot_Coordinate_y, 0), transform.rotation);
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
	void OnTriggerEnter2D (Collider2D c)		//			敵
	{	
		if (c.gameObject.tag == "PlayerShot") {
			// Each player shot costs 3, so life goes 10, 7, 4, 1, -2 and the fourth hit destroys
			// it.
			enemy_Life = enemy_Life - 3;
			GLSoundCS.Sound_EnemyDamageFlag = true;
			//ヒット時エフェクト
			Instantiate (PLShotDelte_Effect, new Vector3(c.transform.position.x,c.transform.position.y, 0),transform.rotation);
			//ライフゼロでショット発射・画面外に出ていったらショットレーザー発射を破棄
			if (enemy_Life <= 0) {
				GLSoundCS.Sound_EnemyDeathFlag = true;
				//敵破壊エフェクト
				Instantiate (Enemy_Delete_Effect, new Vector3(transform.position.x, transform.position.y, 0),transform.rotation);
				//アイテムドロップ
				Instantiate(DropItem, new Vector3 (transform.position.x, transform.position.y, 0), transform.rotation);
				Destroy (this.gameObject);
			}
		}
	}
	/// <summary>
	/// Called every physics step while a bomb overlaps, so bomb damage builds up per step and stops
	/// while paused.
	/// </summary>
	void OnTriggerStay2D (Collider2D c)		//			敵
	{	
		if (!GlobalCS.PauseFlag) {
			if (c.gameObject.tag == "Bomb") {
				enemy_Life = enemy_Life - 1;
				GLSoundCS.Sound_EnemyDamageFlag = true;
				//ヒット時エフェクト
				Instantiate (PLShotDelte_Effect, new Vector3 (c.transform.position.x, c.transform.position.y, 0), transform.rotation);
				//ライフゼロでショット発射・画面外に出ていったらショットレーザー発射を破棄
				if (enemy_Life <= 0) {
					GLSoundCS.Sound_EnemyDeathFlag = true;
					//敵破壊エフェクト
					Instantiate (Enemy_Delete_Effect, new Vector3 (transform.position.x, transform.position.y, 0), transform.rotation);
					//アイテムドロップ
					Instantiate(DropItem, new Vector3 (transform.position.x, transform.position.y, 0), transform.rotation);
					Destroy (this.gameObject);
				}
			}
		}
	}
}
