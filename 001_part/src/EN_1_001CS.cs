/*
 * Moves a small enemy straight down for its first 75 ticks, bends its path toward the right, then
 * drifts right and slightly down, firing aimed shots on a rank-based countdown. Start subscribes
 * Run to the shared enemy tick. Run sets the base move_x/move_y, advances moveTime, calls
 * MoveBase, then runs the two base hit checks.
 */
using UnityEngine;

public class EN_1_001CS : EnemyBaseCS {

	public GameObject Enemy_Shot_Effect;		// 敵の弾発射
	public GameObject DropItem;


	// 弾をだす
	Quaternion tama_rotation;

	// 曲線用に使えそうか
	float Curve_x;
	/// <summary>
	/// Curve_x grows and Curve_y shrinks by 0.01 per curve tick, turning the velocity from straight
	/// down toward the right.
	/// </summary>
	float Curve_y;

	private new void Start()
	{
		StartBase ();
	

		Curve_x =  0f;
		Curve_y =  1f;

		// ランクによる弾を撃つ間隔の調整
		switch(TitleCS.rankSelect)
		{
		// Rank 4 waits 35 ticks between shots, rank 3 25, rank 2 15, rank 1 or any unknown rank
		// 10.
		case 4:
			ReStart_Shot_Time = 35;
			break;
		case 3:
			ReStart_Shot_Time = 25;
			break;
		case 2:
			ReStart_Shot_Time = 15;
			break;
		case 1:
		default:
			ReStart_Shot_Time = 10;
			break;
		}

		enemy_Life = 20f;


		GlobalCS.GlobalUpDate_Enemy += Run;
	}


	private void Run() {
		// ポーズしていたら処理を飛ばして動きを止める
		// ==============================
		if(GlobalCS.PauseFlag == false){
			if (moveTime < 75){
				// 初期位置から突入する
				move_y = -0.5f/10;
			}

			// #################################
			// ここから曲線移動
			// #################################
			if(moveTime >= 75 && Curve_y >= 0.5f/10){
				// Runs for roughly 95 ticks from tick 75 while Curve_y is at least 0.05: the first
				// gives Curve (0.01, 0.99) and move (0.0005, -0.0495), the last about (0.0475,
				// -0.0025).
				Curve_x = Curve_x + 0.1f/10;
				Curve_y = Curve_y - 0.1f/10;

				move_x = Curve_x * (0.5f/10);
				move_y = Curve_y * (-0.5f/10);
			}

			// Checked after the curve step, so on the tick Curve_y reaches 0.05 this fixed
			// velocity replaces the curved one.
			if (Curve_y <= 0.5f/10){
				move_x = (0.5f/10);
				move_y = (-0.1f/10);
			}

			// 時間経過
			moveTime++;
			// 動く
			MoveBase();

			// While SpeakFlag is set the countdown is frozen, not reset.
			if (GlobalCS.SpeakFlag == false){
				Shot_Start_Time--;

				if(Shot_Start_Time <= 0){
					// The aim point is 0.5 above the player. FromToRotation turns Vector3.up onto
					// that direction, and the extra 180 degrees about z flips the rotation so its
					// up axis faces away from the player. The shot appears 0.5 below this enemy.
					Shot_Start_Time = ReStart_Shot_Time;
					//Playerに向かって撃つ
					Vector3 targetDir = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0) - this.transform.position).normalized;
					
					// 弾を撃つ角度
					tama_rotation = Quaternion.FromToRotation(Vector3.up, targetDir);
					// 反転
					tama_rotation.eulerAngles +=  new Vector3(0, 0, 180);
					

					// 弾を撃つ
					Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y - 0.5f), tama_rotation );

					// 弾を撃つ時の音
					GLSoundCS.Sound_ShotNomal = true;
				}//if-end

			}//if-end


			// Hit checks come after movement and shooting on every unpaused tick.
			atari();
			atariStay2D();
			
			
		}
		// ポーズ終わり
		// =============================

	}

	// 当たり判定:base
	void atari()
	{
		OnTriggerEnter2DBase(Run, DropItem);
	}

	
	
	void atariStay2D()
	{
		OnTriggerStay2DBase(Run, DropItem);
	}
}
