/*
 * Drives a small enemy that falls straight for 30 updates and then wanders on velocities redrawn
 * every 120 updates from a StoryTime-seeded generator. While no dialogue runs, it also fires two
 * aimed bullets per volley; movement keeps going during dialogue, and a pause stops everything.
 */
using UnityEngine;

public class EN_4_006CS : EnemyBaseCS {

	//敵の弾丸プレハブ
	public GameObject Enemy_Shot_Effect;
	//ドロップ用のアイテムプレハブ
	public GameObject DropItem;

	//弾の発射角
	private float tama_ANG;
	//弾の角度
	private Quaternion tama_rotation;
	
	
	//敵の動き
	private int moveTime2;

	void Start () {
		//敵の基本設定
		StartBase();


		tama_ANG = 0;
		
		//敵の動き
		moveTime2 = 0;

		
		// Volley spacing is counted only in non-dialogue updates: 35 for the first volley, then
		// 45, 30, 20 or 15 for ranks 4, 3, 2 and any other rank.
		Shot_Start_Time = 35;
		//難易度によって弾の発射頻度を調整
		if(TitleCS.rankSelect == 4){
			ReStart_Shot_Time = 45;
		}else if(TitleCS.rankSelect == 3){
			ReStart_Shot_Time = 30;
		}else if(TitleCS.rankSelect == 2){
			ReStart_Shot_Time = 20;
		}else{
			ReStart_Shot_Time = 15;
		}
		
		enemy_Life = 20;

		//メソッドの登録
		GlobalCS.GlobalUpDate_Enemy += Run;
	}

	//敵の動き
	private void Run(){
		//ポーズ中以外は、メソッドを実行
		if(GlobalCS.PauseFlag == false){
			
			//初めは一直線に進む
			if(moveTime < 30){
				moveTime ++;
				move_y = -0.05f;
			}else{
				moveTime2 ++;
			}
			
			//たまに、ランダムに移動する
			if(moveTime2 <= 240){
				//ランダムに移動
				if(moveTime >= 30){
					// Velocity drops to zero at every 40th counted update, so the enemy halts at
					// 40 and 80 and moves again when the multiple-of-120 draw below overwrites the
					// stop.
					if(moveTime2 % 40 == 0){
						move_x = 0;
						move_y = 0;
					}
					if(moveTime2 % 120 == 0){
						Random.InitState(GlobalCS.StoryTime);
						move_x =Random.Range(-0.1f , -0.2f);
						Random.InitState(GlobalCS.StoryTime + 1);
						move_y =Random.Range(-0.05f , -0.1f);
						Random.InitState(GlobalCS.StoryTime + 2);
						move_x += Random.Range(0.1f , 0.2f);
						if(this.transform.position.y < 8){
							Random.InitState(GlobalCS.StoryTime + 3);
							move_y += Random.Range(0.05f , 0.1f);
						}
					}
				}
			}else{
				//ランダムに移動
				if(moveTime >= 30){
					if(moveTime2 % 40 == 0){
						move_x = 0;
						move_y = 0;
					}
					if(moveTime2 % 120 == 0){
						Random.InitState(GlobalCS.StoryTime);
						// Past 240 counted updates, x is drawn only from the -0.03 and -0.07
						// bounds, with no positive draw added, and the upward adjustment uses seed
						// offset 2.
						move_x =Random.Range(-0.03f , -0.07f);
						Random.InitState(GlobalCS.StoryTime + 1);
						move_y =Random.Range(-0.05f , -0.1f);
						if(this.transform.position.y < 8){
							Random.InitState(GlobalCS.StoryTime + 2);
							move_y += Random.Range(0.05f , 0.1f);
						}
					}
				}
			}
			
			//移動
			MoveBase();
			
			//会話中以外は実行
			if(GlobalCS.SpeakFlag == false){
				//弾の発射
				Shot_Start_Time --;
				if(Shot_Start_Time <= 0){
					Shot_Start_Time = ReStart_Shot_Time;
					
					//プレイヤーのいる方向に弾を発射する
					Vector3 distance=new Vector3(GlobalCS.Player_x,GlobalCS.Player_y + 0.5f,0)-this.transform.position;
					Vector3 direction=distance.normalized;
					// The aim point is 0.5 above the player, and both bullets spawn 0.5 below the
					// enemy, at the aim rotation plus 175 and plus 185 degrees.
					tama_rotation=Quaternion.FromToRotation(Vector3.up,direction);
					tama_rotation.eulerAngles += new Vector3(0,0,175);
					Instantiate (Enemy_Shot_Effect,new Vector3(this.transform.position.x, this.transform.position.y - 0.5f,0),tama_rotation);
					tama_rotation.eulerAngles += new Vector3(0,0,10);
					Instantiate (Enemy_Shot_Effect,new Vector3(this.transform.position.x, this.transform.position.y - 0.5f,0),tama_rotation);
					
					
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
		OnTriggerEnter2DBase (Run , DropItem);
	}
	//攻撃してくるキャラ敵に接触されたとき、プレイヤーからキャラ敵を破壊する。Stayの場合。
	private void atariStay2D(){
		OnTriggerStay2DBase (Run , DropItem);
	}
}
