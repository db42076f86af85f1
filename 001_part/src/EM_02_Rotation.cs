/*
 * Moves an enemy in its own Update on each unpaused frame. It drops straight down for 75 frames,
 * then curves by moving step size from y to x, then drifts right and slightly down at a fixed
 * rate. A countdown spawns the shot-effect prefab. anime_Flag keeps the previous x so the animator
 * can face left or right. Player shots and bombs reduce enemy_Life, and at zero it spawns the
 * destroy effect and drop item and destroys itself.
 */
using UnityEngine;

public class EM_02_Rotation : MonoBehaviour {

	//敵プレハブオブジェクト
	public GameObject PLShotDelte_Effect;
	public GameObject Enemy_Shot_Effect;
	public GameObject Enemy_Delete_Effect;	//エネミー壊した時のエフェクト
	public GameObject DropItem;				//ドロップアイテム

	//エネミーの移動
	private float move_x;				//エネミー移動座標指定
	private float move_y;
	//エネミーショット
	private int Shot_Start_Time;			//ショット開始時間指定
	private int ReStart_Shot_Time;			//ショットリスタート時間
	//エネミーショット始点
	private float Shot_Coordinate_x;
	private float Shot_Coordinate_y;
	//----------------------
	private float enemy_Life;				//エネミーライフ

	private Animator animator;				//アニメーター

	/// <summary>
	/// Holds the x position from the previous unpaused frame and starts at 0; comparing it with the
	/// current x picks the facing animation.
	/// </summary>
	private float anime_Flag;

	private float Count;
	private float test_x;
	/// <summary>
	/// test_y starts at 1 and test_x at 0, and the curve moves 0.01 from one to the other each
	/// frame, so their sum stays about 1.
	/// </summary>
	private float test_y = 1f;
	// Use this for initialization
	void Start () {
		move_x = 0.0f;						//指定なしで初期値x	
		move_y = 0.0f;						//指定なしで初期値y　
		Shot_Coordinate_x = 0.0f;			//始点x軸座標初期値
		Shot_Coordinate_y = -0.05f;			//始点y軸座標初期値
		Shot_Start_Time = 100;				//ショット開始時間
		ReStart_Shot_Time = 30;				//ショットリスタート時間
		enemy_Life = 10.0f;					//エネミーライフ初期値試験用
		animator = GetComponent<Animator> ();
		Count = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if (!GlobalCS.PauseFlag) {
			// For the first 75 frames only move_y is set, so the enemy falls 0.05 units per frame
			// with move_x still 0.
			if (Count < 75) {
				move_y = -0.05f;
			}
			// On frame 75, test_x=0.01 and test_y=0.99, giving a step of (0.0005, -0.0495); each
			// later frame turns a little more of the downward step into rightward step.
			if (Count >= 75 && test_y >= 0.05f) {
				test_x = test_x + 1f * 0.01f;
				test_y = test_y - 1f * 0.01f;
				
				move_x = test_x * 0.05f;
				move_y = test_y * -0.05f;
			}
			// Once test_y is down to about 0.05, roughly 95 frames into the curve, this fixed step
			// of (0.05, -0.01) replaces the curve for good.
			if (test_y <= 0.05f) {
				move_x = 0.05f;
				move_y = -0.01f;
			}
			Count = Count + 1f;
			// Translate works in the object's local space by default, so the step follows the
			// enemy's own rotation.
			transform.Translate (move_x, move_y, 0f);
			//ショット
			Shot_Start_Time = Shot_Start_Time - 1;
			if (Shot_Start_Time <= 0) {
				Shot_Start_Time = ReStart_Shot_Time;
				Instantiate (Enemy_Shot_Effect, new Vector3 (transform.position.x + Shot_Coordinate_x, transform.position.y + Shot_Coordinate_y, 0), transform.rotation);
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
		// Each player shot costs 3, so the starting 10 life runs out on the fourth hit (10, 7, 4,
		// 1, -2).
		if (c.gameObject.tag == "PlayerShot") {
			enemy_Life = enemy_Life - 3;
			GLSoundCS.Sound_EnemyDamageFlag = true;
			//ヒット時エフェクト
			Instantiate (PLShotDelte_Effect, new Vector3 (c.transform.position.x, c.transform.position.y, 0), transform.rotation);
			//ライフゼロでショット発射・画面外に出ていったらショットレーザー発射を破棄
			if (enemy_Life <= 0) {
				GLSoundCS.Sound_EnemyDeathFlag = true;
				//敵破壊エフェクト
				Instantiate (Enemy_Delete_Effect, new Vector3 (transform.position.x, transform.position.y, 0), transform.rotation);
				//アイテムドロップ
				Instantiate (DropItem, new Vector3 (transform.position.x, transform.position.y, 0), transform.rotation);
				
				Destroy (this.gameObject);
			}
		}
	}
	/// <summary>
	/// Runs on every physics step while a bomb overlaps, so bomb damage is 1 per step rather than
	/// per entry, and none is taken while paused.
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
					Instantiate (DropItem, new Vector3 (transform.position.x, transform.position.y, 0), transform.rotation);
					Destroy (this.gameObject);
				}
			}
		}
	}
}
