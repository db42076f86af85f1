/*
 * Stationary enemy that sprays shots in a rotating ring while no dialogue runs. It is removed with
 * a delete effect once GlobalCS.BossAttackNumber is not 1. Each shot advances tama_ANG_local by a
 * seeded random step, and both the shot rotation and a spawn point 0.75 units from the centre come
 * from that angle.
 */
using UnityEngine;
using UnityEngine.UI;

public class BSShotSP_4_5_XCS : EnemyBaseCS {
	public GameObject Enemy_Shot_Effect;
	public GameObject DropItem;
	public GameObject Enemy_Delete_Effect_local; 
	float Curve_x;
	float Curve_y;

	Quaternion tama_rotation;
	float tama_ANG_local;

	void Start () {
		StartBase ();

		Curve_x = 0f;
		Curve_y = 1f;
		tama_ANG_local = 0;

		switch (TitleCS.rankSelect){
		case 4:
			// The firing interval falls with the rank number: 20 ticks on rank 4, down to 4 on
			// rank 1 or any unlisted value.
			ReStart_Shot_Time = 20;		//弾発射の間隔
			break;
		case 3:
			ReStart_Shot_Time = 12;		//弾発射の間隔
			break;
		case 2:
			ReStart_Shot_Time = 8;		//弾発射の間隔
			break;
		case 1:
		default:
			ReStart_Shot_Time = 4;		//弾発射の間隔
			break;
		}

		enemy_Life = 1200f;
		GlobalCS.GlobalUpDate_Enemy += Run;
	}

	void Run(){			//常に処理するメインループ

		if (GlobalCS.PauseFlag == false) {

			move_x = 0;
			move_y = 0;			//位置移動量をゼロに戻す（位置移動量が残るので）

			GlobalCS.Rounding_Pos (this.gameObject);	//丸め処理
			if (GlobalCS.SpeakFlag == false) {			//ここから攻撃
				Shot_Start_Time = Shot_Start_Time - 1;	//カウントダウン
				if (Shot_Start_Time <= 0) {						//カウントダウンが0になったら実行
					Shot_Start_Time = ReStart_Shot_Time;	//弾発射の間隔

					// Seeding with GlobalCS.StoryTime gives the same step for the same story time.
					// This also resets Unity's shared Random state for later callers.
					Random.InitState(GlobalCS.StoryTime);		//カウンターをシードに入れる
					tama_ANG_local += 10 + Random.Range(1f,10f);		//前の角度に足す

					//弾を撃つ方向
					tama_rotation.eulerAngles = new Vector3(0, 0, -tama_ANG_local);

					//発射する場所
					Shot_Coordinate_x = transform.position.x - 0.75f * Mathf.Sin (tama_ANG_local * Mathf.PI / 180);
					// The angle is measured from straight down. At angle 0 the shot spawns at (x,
					// y - 0.75), and at angle 90 it spawns at (x - 0.75, y), matching the -angle z
					// rotation.
					Shot_Coordinate_y = transform.position.y - 0.75f * Mathf.Cos (tama_ANG_local * Mathf.PI / 180);

					//eulerはdegree
					Instantiate (Enemy_Shot_Effect,new Vector3 (Shot_Coordinate_x, Shot_Coordinate_y, 0), tama_rotation);
					GLSoundCS.Sound_ShotNomal = true;
				}
			}

			atari();
			atariStay2D();

		if(GlobalCS.BossAttackNumber!=1){
				Instantiate (Enemy_Delete_Effect_local,new Vector3 (transform.position.x, transform.position.y, 0),transform.rotation);
				GlobalCS.GlobalUpDate_Enemy -= Run;
				Destroy(this.gameObject);
			}
		}}
	void atari(){
		OnTriggerEnter2DBase (Run,DropItem);	//タグがBulletの弾(クエッション)にあたったかのチェック捨てアイテムが出力される
	}
	void atariStay2D(){
		OnTriggerStay2DBase(Run,DropItem);		//タグがBombの時のの弾(ボム)にあたったかのチェック
	}
}
