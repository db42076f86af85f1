/*
 * Drives a heavy enemy that moves straight down and fires rotating rings of bullets plus a fast
 * aimed stream. One countdown triggers four bursts at values 15, 10, 5 and 0, each a ring of ten
 * angles spaced 36 degrees apart, after which the ring's base angle advances by 10. A second
 * countdown fires aimed single shots. Start sets both countdowns by difficulty and hooks Run into
 * GlobalCS.GlobalUpDate_Enemy.
 */
using UnityEngine;

public class EN_4_009CS : EnemyBaseCS {

	//敵の弾丸プレハブ
	public GameObject Enemy_Shot_Effect;
	public GameObject Enemy_Shot_Effect_2;
	//ドロップ用のアイテムプレハブ
	public GameObject DropItem;

	
	//弾の発射角
	private float tama_ANG;
	private float tama_ANG_2;
	//弾の角度
	private Quaternion tama_rotation;
	
	
	//2発目の弾の発射間隔
	private float Shot_Start_Time_2;
	//2発目の弾の発射状態保存
	private float ReShot_Start_Time_2;

	void Start () {
		//敵の基本設定
		StartBase();
		
		tama_ANG = 0;
		tama_ANG_2 = 0;

		//敵の弾の発射間隔
		Shot_Start_Time = 30;
		// Ring cycles last 90, 80, 70 or 60 counted updates for ranks 4, 3, 2 and any other rank,
		// and aimed intervals are 12, 10, 8 or 6. The first ring burst comes 15 updates in.
		Shot_Start_Time_2 = 80;
		//難易度によって弾の発射時間を変える
		if(TitleCS.rankSelect == 4){
			ReStart_Shot_Time = 90;
			//2発目の弾の発射状態は、最初のまま変数を代入する
			ReShot_Start_Time_2 = 12;
		}else if(TitleCS.rankSelect == 3){
			ReStart_Shot_Time = 80;
			ReShot_Start_Time_2 = 10;
		}else if(TitleCS.rankSelect == 2){
			ReStart_Shot_Time = 70;
			ReShot_Start_Time_2 = 8;
		}else{
			ReStart_Shot_Time = 60;
			ReShot_Start_Time_2 = 6;
		}
		
		enemy_Life = 600;
		
		//メソッドの登録
		GlobalCS.GlobalUpDate_Enemy += Run;
	}
	
	//敵の動き
	private void Run(){
		//ポーズ中以外は、メソッドを実行
		if(GlobalCS.PauseFlag == false){
			
			//移動
			move_x = 0;
			move_y = -0.02f;
			MoveBase();
			
			//会話中以外は実行
			if(GlobalCS.SpeakFlag == false){
				//弾の発射
				Shot_Start_Time --;
				// The bursts test for exact equality, so they fire only if the countdown steps
				// through 15, 10 and 5 by whole units. Every reset value here is above 15, so each
				// cycle gets all four bursts.
				if(Shot_Start_Time == 15){
					tama_ANG = tama_ANG_2;

					// With i from 0 to 9, the angle is tama_ANG_2 plus 36 times i+1. With a base
					// of 0 it visits 36, 72 and so on up to 360, ten bullets in all.
					for(int i = 0; i <= 9 ;i++){
						tama_ANG = tama_ANG + 36;
						tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);
						// Spawn points lie on a unit circle centred 1.5 below the enemy. At 360
						// degrees sin is 0 and cos is 1, giving (x, y - 2.5); at 90 degrees the
						// point is (x - 1, y - 1.5). The rotation uses the negated angle.
						Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin(tama_ANG*Mathf.PI/180);
						Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos(tama_ANG*Mathf.PI/180);
						Instantiate (Enemy_Shot_Effect,new Vector3(Shot_Coordinate_x, Shot_Coordinate_y ,0),tama_rotation);

					}
					
					
					GLSoundCS.Sound_ShotNomal = true;
				}
				
				if(Shot_Start_Time == 10){
					tama_ANG = tama_ANG_2;
					for(int i = 0; i <= 9 ;i++){
						tama_ANG = tama_ANG + 36;
						tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);
						// The second burst splits each ring angle into positions 5 degrees either
						// side, 20 bullets, while the rotation stays at the unsplit angle. The
						// next two bursts widen this to 10 and 15 degrees.
						Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG+5)*Mathf.PI/180);
						Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG+5)*Mathf.PI/180);
						Instantiate (Enemy_Shot_Effect,new Vector3(Shot_Coordinate_x, Shot_Coordinate_y ,0),tama_rotation);
						Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG-5)*Mathf.PI/180);
						Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG-5)*Mathf.PI/180);
						Instantiate (Enemy_Shot_Effect,new Vector3(Shot_Coordinate_x, Shot_Coordinate_y ,0),tama_rotation);
						
					}
					
					GLSoundCS.Sound_ShotNomal = true;
				}
				
				if(Shot_Start_Time == 5){
					tama_ANG = tama_ANG_2;
					for(int i = 0; i <= 9 ;i++){
						tama_ANG = tama_ANG + 36;
						tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);
						Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG+10)*Mathf.PI/180);
						Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG+10)*Mathf.PI/180);
						Instantiate (Enemy_Shot_Effect,new Vector3(Shot_Coordinate_x, Shot_Coordinate_y ,0),tama_rotation);
						Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG-10)*Mathf.PI/180);
						Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG-10)*Mathf.PI/180);
						Instantiate (Enemy_Shot_Effect,new Vector3(Shot_Coordinate_x, Shot_Coordinate_y ,0),tama_rotation);
						
					}
					
					GLSoundCS.Sound_ShotNomal = true;
				}
				
				if(Shot_Start_Time <= 0){
					Shot_Start_Time = ReStart_Shot_Time;
					
					tama_ANG = tama_ANG_2;

					for(int i = 0; i <= 9 ;i++){
						tama_ANG = tama_ANG + 36;
						tama_rotation.eulerAngles = new Vector3(0,0,-tama_ANG);
						Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG+15)*Mathf.PI/180);
						Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG+15)*Mathf.PI/180);
						Instantiate (Enemy_Shot_Effect,new Vector3(Shot_Coordinate_x, Shot_Coordinate_y ,0),tama_rotation);
						Shot_Coordinate_x = this.transform.position.x - 1f * Mathf.Sin((tama_ANG-15)*Mathf.PI/180);
						Shot_Coordinate_y = this.transform.position.y - 1.5f - 1f * Mathf.Cos((tama_ANG-15)*Mathf.PI/180);
						Instantiate (Enemy_Shot_Effect,new Vector3(Shot_Coordinate_x, Shot_Coordinate_y ,0),tama_rotation);
						
					}
					
					GLSoundCS.Sound_ShotNomal = true;
					
					// Advancing the base by 10 after the last burst turns the next cycle's ring.
					// One cycle fires 10 + 20 + 20 + 20 = 70 ring bullets.
					tama_ANG_2 += 10;
				}
				
				//2発目の弾の発射
				Shot_Start_Time_2 --;
				if(Shot_Start_Time_2 <= 0){
					Shot_Start_Time_2 = ReShot_Start_Time_2;
					
					//プレイヤーのいる方向に弾を発射する
					Vector3 distance=new Vector3(GlobalCS.Player_x,GlobalCS.Player_y + 0.5f,0)-this.transform.position;
					Vector3 direction=distance.normalized;
					tama_rotation=Quaternion.FromToRotation(Vector3.up,direction);
					tama_rotation.eulerAngles += new Vector3(0,0,180);
					Instantiate (Enemy_Shot_Effect_2,new Vector3(this.transform.position.x, this.transform.position.y - 0.5f,0),tama_rotation);
					
					
					
					GLSoundCS.Sound_ShotNomal = true;
				}
			}
			
			//////
			//攻撃してくるキャラ敵に接触されたとき、プレイヤーからキャラ敵を破壊する。////
			///Enter、Stayの2つのみ変更する/////
			atari();
			atariStay2D();
		}
	}
	
	//攻撃してくるキャラ敵に接触されたとき、プレイヤーからキャラ敵を破壊する。Enterの場合。
	private void atari(){
		//アイテムをドロップする
		ItemMany_OnTriggerEnter2DBase (Run , DropItem , DropItem , 1 , 5);
	}
	//攻撃してくるキャラ敵に接触されたとき、プレイヤーからキャラ敵を破壊する。Stayの場合。
	private void atariStay2D(){
		//アイテムをドロップする
		ItemMany_OnTriggerStay2DBase (Run , DropItem , DropItem , 1 , 5);
	}
}
