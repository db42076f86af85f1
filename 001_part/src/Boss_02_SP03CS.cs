/*
 * Runs a boss enemy that is driven only through GlobalCS.GlobalUpDate_Enemy, which Start
 * subscribes Run to after setting life, timer and a rank-based shot interval. Each unpaused frame,
 * Run calls BossMovespecial, which first steers the boss into a start box and then loops through
 * four movement phases paced by move_Timer. After the intro countdown, and only while no dialogue
 * is running, Run also calls the base hit, effect and timer checks and Boss_Shot. Boss_Shot fires
 * spinning bursts only while move_Timer is between 100 and 300, so shooting is tied to the
 * movement cycle.
 */
using UnityEngine;

public class Boss_02_SP03CS : BossBase
{
	
	public GameObject  Enemy_Shot;                           //Enemy shot prefab.
	public GameObject  DropItem1;
	public GameObject  DropItem2;
	
	/// <summary>
	/// Grows by 10 degrees on each firing frame, so successive bursts rotate into a spiral.
	/// </summary>
	private float      tama_ANG;                             //敵の弾の設定する角度変数
	private Quaternion tama_rotation;                        //敵の弾の回転
	private Animator   animator_sp;
	private float      anime_Flag_sp;
	private float	   move_x_sp;                            //敵の移動をさせる
	private float	   move_y_sp;                            //敵の移動をさせる
	private bool 	   move_x_Flag_sp;                       //敵の移動をさせる
	private bool 	   move_y_Flag_sp;                       //敵の移動をさせる
	private int		   flag_move;                         //スイッチ用変数
	/// <summary>
	/// True during the entry move; move_Timer stays at 600 until this flag clears.
	/// </summary>
	private bool       move_Flag_fast_sp = true;             //敵の移動をさせる
	private int        move_Timer        = 600;              //敵の移動をさせる
	
	private void Start ()
	{
		move_Flag_fast_sp = true;
		move_x_sp         = 0.0f;
		move_y_sp         = 0.0f;
		move_x_Flag_sp    = false;
		move_y_Flag_sp    = false;
		
		StartBase ();
		// A higher rank gives a longer reset value, and unknown ranks fall through to 82. The
		// value's parity matters: Boss_Shot fires on even counts, so an odd reset such as 85 fires
		// at 0 and again at 84 on the next frame.
		switch (TitleCS.rankSelect)                          //ランクごとに弾発射を変化させる。
		{
		case 4:
			ReStart_Shot_Time = 90;
			break;
		case 3:
			ReStart_Shot_Time = 87;
			break;
		case 2:
			ReStart_Shot_Time = 85;
			break;
		case 1:
		default:
			ReStart_Shot_Time = 82;
			break;
		}
		//Component.
		this.animator_sp = GetComponent<Animator> ();

		//Variable.
		tama_ANG = 0.0f;
		
		//const.
		enemy_Life       = 8500;
		LocalBossTimer   = 2100;
		//↓基幹システム.
		GlobalCS.BossLifeGauge = enemy_Life;
		// Run is never called from Unity directly, only through this global event.
		GlobalCS.GlobalUpDate_Enemy += Run;		
	}
	
	private void Run ()
	{
		//ポーズ機能.
		if (GlobalCS.PauseFlag == false)
		{
			// Movement keeps going during dialogue and the intro; only pause stops it.
			BossMovespecial   ();
		}		
		if (GlobalCS.PauseFlag == false && GlobalCS.SpeakFlag == false)
		{	
			// BossActStartTimer counts down only on frames that are unpaused and have no dialogue,
			// and homing stays off until it goes negative.
			if (this.BossActStartTimer < 0)    //ボス戦開始時の演出関連が終了してから更新.
			{
				GlobalCS.NoHoming = false;
				OnTriggerEnter_Last2DBase (Run, DropItem1, DropItem2, 5, 10);
				OnTriggerStay_Last2DBase  (Run, DropItem1, DropItem2, 5, 10);
				Boss_LastEffct (Run, DropItem1, DropItem2, 5, 10);
				Boss_Shot                 ();               //boss 弾の関数.
				BossTimerEndBase (Run, DropItem1, DropItem2, 5, 10);
			}
			else//ボス戦開始時の演出関連.
			{
				GlobalCS.NoHoming = true;
				BossActStartTimer--;
			}		
		}
	}

	
	//ボス専用関数.
	private void Boss_Shot()
	{
		// Counts down once per active frame, and firing needs an even count, so shots come on
		// every other frame at most.
		Shot_Start_Time--;      //独自で作成した敵キャラクターの弾発射関数.
		//Nomal.
		if (Shot_Start_Time % 2 == 0
		    && this.move_Timer <= 300
		    && this.move_Timer >= 100)
		{
			// For example, with the angle at 0 it becomes 10, one shot uses the boss's own
			// rotation and one points 10 degrees clockwise. The angle then becomes 190 for two
			// shots facing the opposite way, and returns to 10 at the end.
			tama_ANG = tama_ANG + 10.0f;
			// The angle is negated because a positive z Euler angle turns counterclockwise, so the
			// spiral turns clockwise.
			tama_rotation.eulerAngles = new Vector3 (0.0f, 0.0f, -tama_ANG);
			Instantiate (Enemy_Shot, new Vector3 (this.transform.position.x,this.transform.position.y +Shot_Coordinate_y, 0),this.transform.rotation);
			Instantiate (Enemy_Shot, new Vector3 (this.transform.position.x,this.transform.position.y +Shot_Coordinate_y, 0),tama_rotation);
			//発射角度更新
			tama_ANG = tama_ANG + 180.0f;
			tama_rotation.eulerAngles = new Vector3 (0.0f, 0.0f, -tama_ANG);
			Instantiate (Enemy_Shot, new Vector3 (this.transform.position.x,this.transform.position.y +Shot_Coordinate_y, 0),tama_rotation);
			Instantiate (Enemy_Shot, new Vector3 (this.transform.position.x,this.transform.position.y +Shot_Coordinate_y, 0),tama_rotation);
			// Undoes the 180 so that only the 10-degree step carries over to the next burst.
			tama_ANG = tama_ANG - 180.0f;
			GLSoundCS.Sound_ShotNomal = true;//再生！.
		}
		if (Shot_Start_Time <= 0)
		{
			Shot_Start_Time = ReStart_Shot_Time;//撃つタイマーをリセットする。
		}
	}
	private void BossMovespecial()
	{//移動特殊動き.(開始時)
		// Several blocks below write the same speed field, and the last one to match wins. For
		// example, at y = 6 the -0.05 set here is replaced by -0.075 from the upper/lower block.
		if (this.move_Flag_fast_sp == true)
		{
			//画面内に進出.
			if (this.transform.position.y >= 5.00f)
			{this.move_y_sp = -0.05f;}
		    else
			{this.move_y_sp =  0.00f;}
			//左右移動Start.
			if (this.transform.position.x >= -3.25f
		    	&& this.move_Flag_fast_sp == true
		    	&& this.move_x_Flag_sp == false)
			{
				// Between -3.25 and -2.75 both x blocks match, and the rightward one runs last.
				// The stop band, -3.55 to -2.45, is wider, so the flag is set there and the speed
				// is zeroed.
				this.move_x_sp = -0.075f;
				if (this.transform.position.x >= -3.55f)
				{if(this.transform.position.x <= -2.45f)
					{
						this.move_x_Flag_sp = true;
						this.move_x_sp = 0.0f;
					}
				}
			}
			//左右移動Start.
			if (this.transform.position.x <= -2.75f
		    	&& this.move_Flag_fast_sp == true
		    	&& this.move_x_Flag_sp == false)
			{
				this.move_x_sp = 0.075f;
				if (this.transform.position.x >= -3.55f)
				{if(this.transform.position.x <= -2.45f)
					{//精度1
						this.move_x_Flag_sp = true;
						this.move_x_sp = 0.0f;
					}
				}
			}
			//上下移動Start.
			if (this.transform.position.y >= 3.75f
			    && this.move_Flag_fast_sp == true
			    && this.move_y_Flag_sp == false)
			{
				this.move_y_sp = -0.075f;
				if (this.transform.position.y >= 3.925f)
				{if(this.transform.position.y <= 4.25f)
					{//精度2
						this.move_y_Flag_sp = true;
						this.move_y_sp = 0.0f;
					}
				}
			}
			//上下移動Start.
			if (this.transform.position.y <= 4.25f
			    && this.move_Flag_fast_sp == true
			    && this.move_y_Flag_sp == false)
			{
				this.move_y_sp = 0.075f;
				if (this.transform.position.y >= 3.925f)
				{if(this.transform.position.y <= 4.25f)
					{//精度3
						this.move_y_Flag_sp = true;
						this.move_y_sp = 0.0f;
					}
				}
			}
			// Both axes must have settled before the loop starts, and the flags are cleared here.
			if (this.move_x_Flag_sp == true
			    && this.move_y_Flag_sp == true)
			{
				this.move_Flag_fast_sp = false;
				this.move_x_Flag_sp    = false;
				this.move_y_Flag_sp    = false;
			}
		}
		//以下敵移動部分.
		if (this.move_Flag_fast_sp == false)
		{
			
			this.move_Timer--;
			// Phase 0 moves right; 1 moves left and down; 2 moves left and up; 3 moves right with
			// a slow drift. Each phase change needs both a position and move_Timer at or below
			// 300, 200, 100 or 0. Phase 3 then restarts at 0 with the timer set to 400.
			switch (flag_move)
			{
			case 0:
				if (this.transform.position.x <= 0)
				{this.move_x_sp = 0.05f;}
				    else
				{this.move_x_sp =   0.0f;}
				if (this.transform.position.x > 0
		    	    && this.move_Timer <= 300)
				{
					flag_move = 1;
				}
				break;
			case 1:
				if (this.transform.position.x >= -3)
				{this.move_x_sp = -0.05f;}
				    else
				{this.move_x_sp =   0.0f;}
				if (this.transform.position.y >= -2.25f)
				{this.move_y_sp = -0.115f;}
				    else
				{this.move_y_sp =  0.0f;}
				if (this.transform.position.x <-3)
				{
					if (this.transform.position.y < -2.25f
				   	    && this.move_Timer <= 200)
					{
						flag_move = 2;
					}
				}
				break;
			case 2:
				if (this.transform.position.x >= -6)
				{this.move_x_sp = -0.05f;}
				    else
				{this.move_x_sp =  0.0f;}
				if (this.transform.position.y <= 4.25f)
				{this.move_y_sp = 0.115f;}
				    else
				{this.move_y_sp =  0.0f;}
				if (this.transform.position.x < -6)
				{
					if (this.transform.position.y > 4.25f 
				    	&& this.move_Timer <= 100)
					{
						flag_move = 3;
					}
				}
				break;
			case 3:
				if (this.transform.position.x <= -3)
				{this.move_x_sp = 0.05f;}
				    else
				{this.move_x_sp = 0.0f;}
				if (this.transform.position.y >= 4.25f)
				{this.move_y_sp = -0.002f;}
				    else
				{this.move_y_sp =  0.0f;}
				if (this.transform.position.x > -3)
				{
					if (this.transform.position.y < 4.25f
					    && this.move_Timer <= 0)
					{
						flag_move = 0;
						this.move_Timer = 400;
					}
				}
				break;
			default:
				break;
			}
		}

		//animation.
		if (this.anime_Flag_sp < this.transform.position.x)
		{//左から右のアニメーション.
			this.animator_sp.SetBool ("is_Boss_Right", true);
			this.animator_sp.SetBool ("is_Boss_Left" , false);
		}		
		if (this.anime_Flag_sp > this.transform.position.x)
		{//右から左のアニメーション.
			this.animator_sp.SetBool ("is_Boss_Left" , true);
			this.animator_sp.SetBool ("is_Boss_Right", false);
		}		
		if (this.anime_Flag_sp == this.transform.position.x)
		{//通常状態・静止状態.
			this.animator_sp.SetBool ("is_Boss_Right", false);
			this.animator_sp.SetBool ("is_Boss_Left" , false);
		}
		this.anime_Flag_sp = this.transform.position.x;
		
		//移動関連.
		this.transform.Translate(move_x_sp, move_y_sp, 0.0f);
		//移動した後の位置を丸める.
		GlobalCS.Rounding_Pos (this.gameObject);
		//補正した位置をボスのx座標に格納するGlobalCSのボスの自機爆弾範囲格納.
		GlobalCS.Boss_x = this.transform.position.x;
		//補正した位置をボスのy座標に格納するGlobalCSのボスの自機爆弾範囲格納.
		GlobalCS.Boss_y = this.transform.position.y;
	}
}
