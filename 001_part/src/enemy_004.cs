/*
 * Runs an enemy on Unity's per-frame Update. After 100 frames it drops an unaimed shot every 5
 * frames just below itself, and it picks left, right or idle animator flags from how its x changed
 * since the previous frame. Player shots take 3 life on first contact and bombs 1 per physics step
 * of overlap. At zero life it plays the death sound, spawns the delete effect and item, then
 * destroys itself.
 */
using UnityEngine;

public class enemy_004 : MonoBehaviour {

	// PLのショットが消えるエフェクト用
	public GameObject PLShotDelete_Effect;

	// 弾の種類を設定できるようにする。
	public GameObject Enemy_Shot_Effect;			// 敵のショットエフェクト用
	public GameObject Enemy_Delete_Effect;			// 敵消滅エフェクト用
	public GameObject DropItem;						// アイテム出現

	float move_x;
	float move_y;
	/// <summary>
	/// Frame countdown to the next shot: 100 from Start before the first, then reloaded to
	/// ReStart_Shot_Time (5).
	/// </summary>
	int Shot_Start_Time;
	int ReStart_Shot_Time;

	/// <summary>
	/// Spawn offset added to the current position; (0, -0.5) puts shots half a unit below.
	/// </summary>
	float Shot_Coordinate_x;
	float Shot_Coordinate_y;


	// 体力
	float	enemy_Life;

	// アニメーター取得
	Animator animator;

	/// <summary>
	/// Last frame's x. Its starting value of 0 means the first comparison is against x = 0.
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

		// 100 life: 33 player-shot hits leave 1 and the 34th ends at -2; by bombs alone it takes
		// 100 overlapping physics steps.
		enemy_Life = 100f;

		animator = GetComponent<Animator>();

	}
	
	// Update is called once per frame
	void Update () {

		// ポーズしていたら処理を飛ばして動きを止める
		// ==============================
		if(GlobalCS.PauseFlag == false){

			// Position is read fresh each frame, overwriting the Start values before any shot uses
			// them.
			move_x = transform.position.x;
			move_y = transform.position.y;


			// 弾発射
			// ==============================
			Shot_Start_Time--;
			
			if(Shot_Start_Time <= 0){
				// Frames in which the countdown is not at zero spawn nothing. Shots copy this
				// enemy's rotation.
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
				// x increased since the last frame, so the right-moving flag is on and the left
				// one off.
				animator.SetBool("is_EnemyRight", true);
				animator.SetBool("is_EnemyLeft", false);
			}

			if(anime_Flag > transform.position.x){
				animator.SetBool("is_EnemyLeft", true);
				animator.SetBool("is_EnemyRight", false);
			}

			// Exact float equality holds when nothing moved the transform horizontally; both flags
			// are then cleared.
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
			// Costs 3 life per player-shot contact; destroying the shot keeps the same shot from
			// counting twice.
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

			// Bombs persist through this handler, so damage repeats on every physics step of
			// overlap, with a fresh effect at the bomb each time.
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
