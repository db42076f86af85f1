/*
 * Runs an enemy that fires an effect aimed at the player on a fixed interval while no dialogue is
 * active, and removes itself once the boss attack number is no longer 6. Start sets 1200 life and
 * picks the interval by rank, then hooks Run into GlobalCS.GlobalUpDate_Enemy. Each unpaused tick
 * zeroes the movement, counts down and fires, checks for hits, and then checks the attack number.
 */
using UnityEngine;

public class BSShot_4_3_XCS : EnemyBaseCS
{
	public GameObject Enemy_Shot_Effect;	//弾のエフェクト
	public GameObject DropItem;				//ドロップアイテム
	public GameObject Enemy_Delete_Effect_local;	//敵消滅エフェクト
	
	float Curve_x;
	float Curve_y;
	
	Quaternion tama_rotation; // 弾を敵の向きに合わせて描画するための変数

	// Use this for initialization
	void Start ()
	{
		StartBase();

		Curve_x = 0f;
		Curve_y = 1f;

		// The interval is counted in ticks: rank 4 waits 240, 3 waits 220, 2 waits 210, and any
		// other rank 200.
		switch(TitleCS.rankSelect){
		case 4:
			ReStart_Shot_Time = 240;
			break;
		case 3:
			ReStart_Shot_Time = 220;
			break;
		case 2:
			ReStart_Shot_Time = 210;
			break;
		default:
			ReStart_Shot_Time = 200;
			break;
		}
		enemy_Life = 1200f;

		//各プレハブメソッド登録用
		GlobalCS.GlobalUpDate_Enemy += Run;
	}

	void Run () {
		if(!GlobalCS.PauseFlag){

			move_x = 0f;	//X移動方向
			move_y = 0f;	//Y移動方向

			//壁処理
			GlobalCS.Rounding_Pos(gameObject);

			//スピーク処理
			if (!GlobalCS.SpeakFlag) {
				//弾を打ち出すタイミングをReStart_Shot_Timeフレームおきにする
				Shot_Start_Time--;

				//Shot_Start_Timeが0になったら弾を撃ち、Shot_Start_Timeを戻す
				if (Shot_Start_Time <= 0) {

					// The timer reloads before the shot is aimed, so the next shot comes exactly
					// one interval of counted ticks later, for example 220 at rank 3.
					Shot_Start_Time = ReStart_Shot_Time;

					//ターゲット座標に向かって単位ベクトルで進む SetShotVector
					Vector3 diff
						=     (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y +  Shot_Coordinate_y,0)
						               -     this.transform.position).normalized;
					
					// 弾を敵の向きに合わせて回転
					tama_rotation = Quaternion.FromToRotation(Vector3.up, diff);
					// A half turn about z flips the rotation, so the spawned effect's up axis
					// points away from the player instead of toward it.
					tama_rotation.eulerAngles += new Vector3(0f,0f,180f);

					// The effect spawns raised by Shot_Coordinate_y, and the aim target is raised
					// by the same amount.
					Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y + Shot_Coordinate_y,0), tama_rotation);
					GLSoundCS.Sound_ShotNomal = true;
				}
			}
			
			atari();
			atariStay2D();

			// Once the attack number leaves 6, the enemy is removed even mid-countdown. Run is
			// unhooked first so the global tick stops calling it.
			if (GlobalCS.BossAttackNumber != 6) {
				Instantiate (Enemy_Delete_Effect_local, new Vector3 (transform.position.x, transform.position.y, 0), transform.rotation);
				GlobalCS.GlobalUpDate_Enemy -= Run;			//メソッド削除
				Destroy (gameObject);						//削除する
			}
		}
	}
	
	void atari () {
		OnTriggerEnter2DBase (Run, DropItem);
	}
	void atariStay2D () {
		OnTriggerStay2DBase (Run, DropItem);
	}
}
