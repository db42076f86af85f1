/*
 * Runs an enemy on Unity's per-frame Update instead of the shared tick. After a 100-frame delay it
 * drops a shot every 5 frames just below itself. It sets animator flags by comparing its x with
 * the previous frame's x. Player shots damage it through OnTriggerEnter2D and bombs through
 * OnTriggerStay2D; at zero life it spawns the death effect and item and destroys itself.
 */
using UnityEngine;

public class enemy_003 : MonoBehaviour {

	public GameObject PLShotDelete_Effect;			// プレイヤーのショット消滅エフェクト用

	public GameObject Enemy_Shot_Effect;			// 敵のショットエフェクト用
	public GameObject Enemy_Delete_Effect;			// 敵消滅エフェクト用
	public GameObject DropItem;						// アイテム出現

	float move_x;
	float move_y;
	/// <summary>
	/// Counts down once per unpaused frame. The 100 set in Start delays the first shot, then
	/// ReStart_Shot_Time (5) spaces the rest.
	/// </summary>
	int Shot_Start_Time;
	int ReStart_Shot_Time;

	/// <summary>
	/// Offset from the enemy where shots appear; (0, -0.5) is just below it.
	/// </summary>
	float Shot_Coordinate_x;
	float Shot_Coordinate_y;


	// 命^^
	float	enemy_Life;

	// アニメーター取得
	Animator animator;

	/// <summary>
	/// Holds the x position from the previous unpaused frame. It starts at 0, so the first frame
	/// compares against x = 0.
	/// </summary>
	float anime_Flag;



	// Use this for initialization
	void Start () {
		move_x = -2.8f;
		move_y = 7.8f;

		Shot_Coordinate_x = 0.0f;
		Shot_Coordinate_y = -0.5f;

		Shot_Start_Time = 100;
		ReStart_Shot_Time = 5;

		// 100 life takes 34 player-shot hits at 3 each: 33 hits leave 1, the 34th reaches -2.
		enemy_Life = 100f;

		animator = GetComponent<Animator>();

	}
	
	// Update is called once per frame
	void Update () {

		// ポーズしていたら処理を飛ばして動きを止める
		// ==============================
		if(GlobalCS.PauseFlag == false){

			// move_x/move_y are refreshed from the transform every frame, so the values set in
			// Start never reach a shot.
			move_x = transform.position.x;
			move_y = transform.position.y;


			// 弾発射
			// ==============================
			Shot_Start_Time--;

			if(Shot_Start_Time <= 0){
				// Shots take this enemy's own rotation; they are not aimed.
				Shot_Start_Time = ReStart_Shot_Time;

				// 出現位置
				Instantiate(Enemy_Shot_Effect ,
				new Vector3(move_x + Shot_Coordinate_x ,move_y + Shot_Coordinate_y ,0), transform.rotation );

			}
			// ショット発射終了
			// ==============================


			// animation切り替え
			// ==============================
			if(anime_Flag < transform.position.x){
				// Moving right sets is_EnemyRight and clears is_EnemyLeft. The three comparisons
				// exclude each other, so one pair of flags is written per frame.
				animator.SetBool("is_EnemyRight", true);
				animator.SetBool("is_EnemyLeft", false);
			}

			if(anime_Flag > transform.position.x){
				animator.SetBool("is_EnemyLeft", true);
				animator.SetBool("is_EnemyRight", false);
			}

			// Both flags clear when x has not changed since the previous frame.
			if(anime_Flag == transform.position.x){
				animator.SetBool("is_EnemyRight", false);
				animator.SetBool("is_EnemyLeft", false);
			}
			// 動いてるか判断して切り替え================

			// とおった後に戻す
			// ==============================
			anime_Flag = transform.position.x;

		}
		// ポーズしていたら処理を飛ばして動きを止める
		// =============================

	}


	//　当たり判定

	void OnTriggerEnter2D( Collider2D c ){

		// プレイヤーのショットと当たったら^_^
		if (c.gameObject.tag == "PlayerShot")
		{
			// Each player-shot contact costs 3 life, and the shot is destroyed, so one shot counts
			// once.
			enemy_Life -= 3;
			GLSoundCS.Sound_EnemyDamageFlag = true;
			
			Instantiate (PLShotDelete_Effect	// 弾が消えるエフェクト
				,new Vector3(c.transform.position.x,c.transform.position.y,0),transform.rotation);

			// 弾消す
			Destroy (c.gameObject);

			// 敵の体力がなくなったら
			if(enemy_Life <= 0){
				
				// 撃破時の音
				GLSoundCS.Sound_EnemyDeathFlag = true;
				
				//消えるエフェクト出す
				Instantiate (Enemy_Delete_Effect
					,new Vector3(transform.position.x , transform.position.y,0),transform.rotation);
				
				//アイテム出す
				Instantiate(DropItem
				    ,new Vector3(transform.position.x , transform.position.y , 0)
				    ,transform.rotation);
				
				//消す
				Destroy(gameObject);
			}// かもめ終わり
			
		}
	}


	void OnTriggerStay2D(Collider2D c) {

		// ポーズしていたら処理を飛ばして動きを止める
		// ==============================
		if(GlobalCS.PauseFlag == false){

			// The bomb is not destroyed here, so every physics step it keeps overlapping takes 1
			// life and spawns another effect at the bomb's position.
			if (c.gameObject.tag == "Bomb")
			{
				//かもめの体力減り
				enemy_Life--;
				GLSoundCS.Sound_EnemyDamageFlag = true;
				
				//弾が消えるエフェクト出す
				Instantiate (PLShotDelete_Effect
					,new Vector3(c.transform.position.x,
				             c.transform.position.y,0),
				           transform.rotation);

				// 敵の体力がなくなったら
				if(enemy_Life <= 0){
					
					// 撃破時の音
					GLSoundCS.Sound_EnemyDeathFlag = true;
					
					//消えるエフェクト出す
					Instantiate (Enemy_Delete_Effect
					             ,new Vector3(transform.position.x , transform.position.y,0),transform.rotation);
					
					//アイテム出す
					Instantiate(DropItem
					            ,new Vector3(transform.position.x , transform.position.y , 0)
					            ,transform.rotation);
					
					//消す
					Destroy(gameObject);
				}// かもめ終わり				
				
			}
		}
	}
}
