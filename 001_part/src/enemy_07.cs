/*
 * Runs a low-life enemy on Unity's per-frame Update. After 100 frames it spawns an unaimed shot
 * every 5 frames half a unit below itself. It neither moves itself nor animates. Player shots cost
 * 3 life on first contact, bombs 1 per physics step while overlapping; at zero life it spawns the
 * delete effect and item and destroys itself.
 */
using UnityEngine;

public class enemy_07 : MonoBehaviour {


	// PLのショットが消えるエフェクト用
	public GameObject PLShotDelete_Effect;

	// 弾の種類を設定できるようにする。
	public GameObject Enemy_Shot_Effect;

	// enemy消滅
	public GameObject Enemy_Delete_Effect;

	// アイテム
	public GameObject DropItem;

	float move_x;
	float move_y;
	/// <summary>
	/// Counts down once per unpaused frame: 100 from Start delays the first shot, 5 spaces the
	/// rest.
	/// </summary>
	int Shot_Start_Time;
	int ReStart_Shot_Time;

	/// <summary>
	/// Offset added to the position for each shot; (0, -0.5) is just below the enemy.
	/// </summary>
	float Shot_Coordinate_x;
	float Shot_Coordinate_y;


	// 命^^
	float enemy_Life;



	// Use this for initialization
	void Start () {
		move_x = -2.8f;
		move_y = 7.8f;

		Shot_Coordinate_x = 0.0f;
		Shot_Coordinate_y = -0.5f;

		Shot_Start_Time = 100;
		ReStart_Shot_Time = 5;

		// 10 life survives three player shots (leaving 1) and falls to -2 on the fourth; bombs
		// alone take 10 overlapping physics steps.
		enemy_Life = 10f;



	}
	
	// Update is called once per frame
	void Update () {

		// ポーズしていたら処理を飛ばして動きを止める
		// ==============================
		if(GlobalCS.PauseFlag == false){

			// Overwritten from the transform every frame, so the Start values never place a shot.
			move_x = transform.position.x;
			move_y = transform.position.y;

			// 弾発射
			// ==============================
			Shot_Start_Time--;
			
			if(Shot_Start_Time <= 0){
				// After reloading, one shot spawns every 5 unpaused frames with this enemy's own
				// rotation.
				Shot_Start_Time = ReStart_Shot_Time;
				
				// 出現位置
				Instantiate(Enemy_Shot_Effect ,
				            new Vector3(move_x + Shot_Coordinate_x ,move_y + Shot_Coordinate_y ,0), transform.rotation );
				
			}
			// ショット発射終了
			// ==============================
		}
		// ポーズしていたら処理を飛ばして動きを止める
		// =============================
	}


	//　当たり判定

	void OnTriggerEnter2D( Collider2D c ){
		
		// プレイヤーのショットと当たったら^_^
		if (c.gameObject.tag == "PlayerShot")
		{
			// Each player-shot contact costs 3 life; the shot is destroyed so it counts once.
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

			// Bombs are not destroyed here, so every physics step of overlap costs 1 life and adds
			// an effect at the bomb.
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
