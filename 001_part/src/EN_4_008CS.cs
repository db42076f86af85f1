/*
 * Drives a tougher enemy that drifts slowly down and slightly left at constant speed while two
 * separate countdowns fire a six-bullet pattern and an aimed single bullet from a second prefab.
 * Start must set the countdowns and difficulty intervals and register Run with
 * GlobalCS.GlobalUpDate_Enemy. Dialogue halts only the countdowns, a pause halts all of Run, and
 * contacts go to base handlers that drop items.
 */
using UnityEngine;

public class EN_4_008CS : EnemyBaseCS {

	//敵の弾丸プレハブ
	public GameObject Enemy_Shot_Effect;
	public GameObject Enemy_Shot_Effect_2;
	//ドロップ用のアイテムプレハブ
	public GameObject DropItem;

	
	//弾の発射角
	private float tama_ANG;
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

		
		//敵の弾の発射間隔
		Shot_Start_Time = 30;
		// The pattern fires first after 30 counted updates and the aimed bullet after 80. Later
		// intervals are 45/15, 30/12, 20/10 or 15/8 for ranks 4, 3, 2 and any other rank.
		Shot_Start_Time_2 = 80;
		//難易度によって弾の発射時間を変える
		if(TitleCS.rankSelect == 4){
			ReStart_Shot_Time = 45;
			//2発目の弾の発射状態は、最初のまま変数を代入する
			ReShot_Start_Time_2 = 15;
		}else if(TitleCS.rankSelect == 3){
			ReStart_Shot_Time = 30;
			ReShot_Start_Time_2 = 12;
		}else if(TitleCS.rankSelect == 2){
			ReStart_Shot_Time = 20;
			ReShot_Start_Time_2 = 10;
		}else{
			ReStart_Shot_Time = 15;
			ReShot_Start_Time_2 = 8;
		}
		
		enemy_Life = 200;
		
		//メソッドの登録
		GlobalCS.GlobalUpDate_Enemy += Run;
	}
	
	//敵の動き
	private void Run(){
		//ポーズ中以外は、メソッドを実行
		if(GlobalCS.PauseFlag == false){
			
			//移動
			move_x = -0.001f;
			move_y = -0.025f;
			MoveBase();
			
			//会話中以外は実行
			if(GlobalCS.SpeakFlag == false){
				//弾の発射
				Shot_Start_Time --;
				if(Shot_Start_Time <= 0){
					Shot_Start_Time = ReStart_Shot_Time;
					
					// Each bullet's rotation is rebuilt from tama_ANG alone, so the aimed rotation
					// set by the second timer never affects this pattern.
					tama_ANG = 0;
					tama_rotation.eulerAngles = new Vector3(0,0,tama_ANG);
					Instantiate (Enemy_Shot_Effect,new Vector3(this.transform.position.x, this.transform.position.y ,0),tama_rotation);
					
					
					// Angles go 0, -90, -135, -180, -225 and -270. As z rotations these equal 0,
					// 270, 225, 180, 135 and 90, the same six directions as a fan stepping upward
					// from 90, fired in descending order.
					tama_ANG = -90;
					tama_rotation.eulerAngles = new Vector3(0,0,tama_ANG);
					Instantiate (Enemy_Shot_Effect,new Vector3(this.transform.position.x, this.transform.position.y ,0),tama_rotation);

					tama_ANG = tama_ANG - 45;
					tama_rotation.eulerAngles = new Vector3(0,0,tama_ANG);
					Instantiate (Enemy_Shot_Effect,new Vector3(this.transform.position.x, this.transform.position.y ,0),tama_rotation);
					
					tama_ANG = tama_ANG - 45;
					tama_rotation.eulerAngles = new Vector3(0,0,tama_ANG);
					Instantiate (Enemy_Shot_Effect,new Vector3(this.transform.position.x, this.transform.position.y ,0),tama_rotation);
					
					
					tama_ANG = tama_ANG - 45;
					tama_rotation.eulerAngles = new Vector3(0,0,tama_ANG);
					Instantiate (Enemy_Shot_Effect,new Vector3(this.transform.position.x, this.transform.position.y ,0),tama_rotation);
					
					tama_ANG = tama_ANG - 45;
					tama_rotation.eulerAngles = new Vector3(0,0,tama_ANG);
					Instantiate (Enemy_Shot_Effect,new Vector3(this.transform.position.x, this.transform.position.y ,0),tama_rotation);


					tama_ANG = tama_ANG - 45;
					tama_rotation.eulerAngles = new Vector3(0,0,tama_ANG);
					Instantiate (Enemy_Shot_Effect,new Vector3(this.transform.position.x, this.transform.position.y ,0),tama_rotation);
					
					
					GLSoundCS.Sound_ShotNomal = true;
				}
				
				//2発目の弾の発射
				Shot_Start_Time_2 --;
				if(Shot_Start_Time_2 <= 0){
					Shot_Start_Time_2 = ReShot_Start_Time_2;
					
					//プレイヤーのいる方向に弾を発射する
					Vector3 distance=new Vector3(GlobalCS.Player_x,GlobalCS.Player_y + 0.5f,0)-this.transform.position;
					Vector3 direction=distance.normalized;
					// The bullet aims at a point 0.5 above the player, the rotation is turned 180
					// degrees on z, and the spawn point is 0.5 below the enemy.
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
