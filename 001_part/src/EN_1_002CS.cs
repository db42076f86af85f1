/*
 * Moves a small enemy straight down for 75 ticks, curves it toward the left, then drifts it left
 * and slightly down, firing at the player on a rank-based countdown. Start subscribes Run to the
 * shared enemy tick. Run fills the base move_x/move_y, bumps moveTime, calls MoveBase, then runs
 * the base hit checks.
 */
using UnityEngine;

public class EN_1_002CS : EnemyBaseCS {

	public GameObject Enemy_Shot_Effect;		// 敵の弾発射
	public GameObject DropItem;

	// 弾をだす
	Quaternion tama_rotation;

	// 曲線用に使えそうか
	float Curve_x;
	/// <summary>
	/// Curve_x falls from 0 and Curve_y from 1 by 0.01 per curve tick, swinging the velocity from
	/// straight down toward the left.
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
		// Rank 4 fires every 35 ticks, rank 3 every 25, rank 2 every 15, anything else every 10.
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
				// Lasts roughly 95 ticks from tick 75 while Curve_y is at least 0.05: tick 75
				// gives move (-0.0005, -0.0495), the last ones about (-0.0475, -0.0025).
				Curve_x = Curve_x - 0.1f/10;
				Curve_y = Curve_y - 0.1f/10;
				
				move_x = Curve_x * (0.5f/10);
				move_y = Curve_y * (-0.5f/10);
			}
			
			if (Curve_y <= 0.5f/10){
				// Evaluated after the curve block, so it takes over on the tick Curve_y drops to
				// 0.05 and holds (-0.05, -0.01) from then on.
				move_x = (-0.5f/10);
				move_y = (-0.1f/10);
			}

			moveTime++;
			MoveBase();


			// While SpeakFlag is set the countdown pauses rather than resets, so a nearly due shot
			// fires soon after the flag clears.
			if (GlobalCS.SpeakFlag == false){
				Shot_Start_Time--;

				if(Shot_Start_Time <= 0){
					Shot_Start_Time = ReStart_Shot_Time;
					//Playerに向かって撃つ
					Vector3 targetDir = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y + 0.5f, 0) - this.transform.position).normalized;
					// Turns Vector3.up toward a point 0.5 above the player. The 180-degree z turn
					// then points the rotation's up axis away from the player.
					tama_rotation = Quaternion.FromToRotation(Vector3.up, targetDir);
					// 反転
					tama_rotation.eulerAngles +=  new Vector3(0, 0, 180);
					// 弾を撃つ					
					Instantiate(Enemy_Shot_Effect, new Vector3(transform.position.x, transform.position.y - 0.5f), tama_rotation );

					// 弾を撃つ時の音
					GLSoundCS.Sound_ShotNomal = true;

				}//if-end

			}//if--end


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
