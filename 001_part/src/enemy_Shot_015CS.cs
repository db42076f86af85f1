/*
 * Moves a small enemy diagonally downward and reverses its horizontal direction at x -8.1 and 1.9.
 * It handles its own hits: player shots wear down its 120 life three at a time, and a bomb removes
 * it at once, leaving a drop item or score.
 */
using UnityEngine;

public class enemy_Shot_015CS : MonoBehaviour {

	public GameObject DropItem;			//ドロップアイテム
	public GameObject PLShotDelete_Effect;	//自機弾消滅エフェクト
	public GameObject Enemy_Delete_Effect;	//敵消滅エフェクト

	float Move_x;
	float Move_y;

	float enemy_Life;

	GameObject[] gos;

	// Use this for initialization
	void Start () {
		enemy_Life = 120f;
		Move_x = -0.085f;
		Move_y = -0.05f;
	}
	
	// Update is called once per frame
	void Update () {
		if(!GlobalCS.PauseFlag){
			//移動処理
			if(transform.position.x <= -8.1f){
				Move_x = 0.085f;
				Move_y = -0.05f;
			}else if(transform.position.x >= 1.9f){
				Move_x = -0.085f;
				Move_y = -0.05f;
			}
			
			transform.Translate(Move_x,Move_y,0f);
		}
	}

	void OnTriggerEnter2D (Collider2D c){
		//当たり判定
		if(c.gameObject.tag =="PlayerShot"){		//プレイヤーの弾
			// 40 PlayerShot hits bring 120 down to 0. Only that tag costs life, and the
			// PlayerSubShot tag is not handled here.
			enemy_Life = enemy_Life - 3f;

			GLSoundCS.Sound_EnemyDamageFlag = true;
			
			Instantiate(PLShotDelete_Effect,new Vector3(c.transform.position.x,c.transform.position.y, 0),transform.rotation);
			Destroy(c.gameObject);
			//体力が0になったら
			if(enemy_Life <= 0){
				GLSoundCS.Sound_EnemyDeathFlag = true;

				Instantiate(Enemy_Delete_Effect,new Vector3(transform.position.x,transform.position.y, 0),transform.rotation);

				Instantiate(DropItem, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
				Destroy(gameObject);
			}
		}
		
		if(c.gameObject.tag =="Bomb"){
			gos = GameObject.FindGameObjectsWithTag("Item");	//タグが Item に設定されているゲームオブジェクトを全て取得
			// An item is dropped only while at most 50 Item-tagged objects exist. At 51 or more,
			// 50 is added to GlobalCS.ItemStarScoreFlag instead.
			if(50 >= gos.Length){
				Instantiate(DropItem,new Vector3(transform.position.x,transform.position.y, 0),transform.rotation);
			}else{
				GlobalCS.ItemStarScoreFlag += 50;	
			}
			Destroy(gameObject);
		}
	}
}
