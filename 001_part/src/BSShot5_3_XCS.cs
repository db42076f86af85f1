/*
 * Enemy that runs a four-phase rectangular patrol and fires aimed shots at the player on a
 * rank-based countdown while no dialogue runs. It disappears, leaving a delete effect, once
 * GlobalCS.BossAttackNumber is no longer 7. move_x_2 holds the patrol phase (0 to 3), and each
 * phase sets move_x and move_y until a coordinate limit is passed. Run on the global enemy update
 * then translates the enemy, handles firing and checks hits with DropItem.
 */
using UnityEngine;
using UnityEngine.UI;

public class BSShot5_3_XCS : EnemyBaseCS {
	public GameObject Enemy_Shot_Effect;
	public GameObject DropItem;
	public GameObject Enemy_Delete_Effect_local; 
	public float move_x_2 = 0;       //位置パラメーターを増減させる数値

	Quaternion tama_rotation;
		
	void Start () {
		StartBase ();

		switch (TitleCS.rankSelect){
		case 4:
			ReStart_Shot_Time = 18;		//弾発射の間隔
			break;
		case 3:
			ReStart_Shot_Time = 12;		//弾発射の間隔
			break;
		case 2:
			ReStart_Shot_Time = 10;		//弾発射の間隔
			break;
		case 1:
		default:
			ReStart_Shot_Time = 8;		//弾発射の間隔
			break;
		}

		enemy_Life = 1200f;
		GlobalCS.GlobalUpDate_Enemy += Run;
	}

	void Run(){			//常に処理するメインループ

		if (GlobalCS.PauseFlag == false) {

			// The phase checks run in order within one tick, so stepping from 0 to 1 applies phase
			// 1 movement at once. Stepping from 3 to 0 adds no motion that tick, so the last (0,
			// 0.05) step is reused.
			if (move_x_2 == 0) {
				if (transform.position.x <= 2.35f) {
					move_x = 0.042f;
					move_y = 0f;
				} else {
					move_x_2++;
				}
			}

			//右から左に上がる
			if (move_x_2 == 1) {
				if (transform.position.y >= -6.5f) {
					move_x = 0f;
					move_y = -0.05f;
				} else {
					move_x_2++;
				}
			}

			//左から右に動く
			if (move_x_2 == 2) {
				if (transform.position.x >= -8.6f) {
					move_x = -0.042f;
					move_y = 0f;
				} else {
					move_x_2++;
				}
			}

			//右から左に下がる
			if (move_x_2 == 3) {
				if (transform.position.y <= 6.5f) {
					move_x = 0f;
					move_y = 0.05f;
				} else {
					move_x_2 = 0;
				}
			}
			transform.Translate(move_x,move_y, 0f);	//（移動させていく）



			GlobalCS.Rounding_Pos (this.gameObject);	//丸め処理
			if (GlobalCS.SpeakFlag == false) {			//ここから攻撃
				Shot_Start_Time = Shot_Start_Time - 1;	//カウントダウン
				if (Shot_Start_Time <= 0) {						//カウントダウンが0になったら実行
					Shot_Start_Time = ReStart_Shot_Time;	//弾発射の間隔
					//＝（目標の座標X、Y）ー　現在地
					Vector3 targetDir = (new Vector3 (GlobalCS.Player_x, GlobalCS.Player_y,  0) - transform.position).normalized;

					//そっから回転
					tama_rotation = Quaternion.FromToRotation (Vector3.up, targetDir);
					// Adds 180 degrees so that the local negative y axis, not up, points at the
					// player. This rotation is handed to the effect and then on to its Shot.
					tama_rotation.eulerAngles += new Vector3 (0, 0, 180);

					Instantiate (Enemy_Shot_Effect,new Vector3 (transform.position.x, transform.position.y, 0), tama_rotation);
					GLSoundCS.Sound_ShotNomal = true;
				}
			}

			atari();
			atariStay2D();

			// This check runs every unpaused tick, so the enemy is removed as soon as the attack
			// number changes.
			if (GlobalCS.BossAttackNumber != 7) {
				Instantiate (Enemy_Delete_Effect_local, new Vector3 (transform.position.x, transform.position.y, 0), transform.rotation);
				GlobalCS.GlobalUpDate_Enemy -= Run;
				Destroy (this.gameObject);
			}
		}}
	void atari(){
		OnTriggerEnter2DBase (Run,DropItem);	//タグがBulletの弾(クエッション)にあたったかのチェック捨てアイテムが出力される
	}
	void atariStay2D(){
		OnTriggerStay2DBase (Run,DropItem);		//タグがBombの時のの弾(ボム)にあたったかのチェック
	}
}
