/*
 * Large beam for boss attack 2. It grows from zero scale to full size, then drifts along its local
 * y axis with rising speed. Each time it is past a board edge it spends one shot from a rank-based
 * budget. That shot is one Enemy_Shot along the edge and one Enemy_Shot_2 along the top. It
 * removes itself when the budget is spent, when deleteTime runs out, or when the boss attack
 * number stops being 2.
 */
using UnityEngine;

public class BSShotSP_5_5_1CS : ENShotBase_BigBeamCS
{
	
	public GameObject Enemy_Shot;
	public GameObject Enemy_Shot_2;
	
	int local_move_time;
	
	Quaternion tama_rotation;
	/// <summary>
	/// A default Quaternion struct is all zeros, not identity. Start sets its Euler angles to zero,
	/// which turns it into the identity rotation used for every Enemy_Shot_2.
	/// </summary>
	Quaternion tama_rotation_2;
	
	float pos_x;
	float pos_y;
	/// <summary>
	/// Sub-shot budget is 6, 10, 14 or 18 for rank 4, 3, 2 and 1 or any other value; each edge
	/// spawn costs one.
	/// </summary>
	int subShot_count;
	
	// Use this for initialization
	void Start () 
	{
		GLSoundCS.Sound_ShotBeam = true;
		
		pos_x = -10f;
		pos_y = -10f;
		
		switch(TitleCS.rankSelect)
		{	
			case 4 : 
				subShot_count = 6;
				break;
			case 3 : 
				subShot_count = 10;
				break;
			case 2 : 
				subShot_count = 14;
				break;
			case 1 :
			default : 
				subShot_count = 18;
				break;
		}
		
		// ひげきの幅
		teihen = 2.5f;
		// 範囲の高さ
		takasa = 2.5f;
		
		// teihen and takasa are set before StartBase. The speeds, deleteTime and scale are set
		// after it.
		StartBase();
		
		Move_x = 0f;
		Move_y = 0f;
		
		// 削除までの時間
		deleteTime = 1500;
		
		x_localScale = 1f;
		
		local_move_time = 0;
		
		// サブ弾の回転
		tama_rotation_2.eulerAngles = new Vector3(0,0,0);
		
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
		
		transform.localScale = new Vector3(0f, 0f, 1f);
	}
	
	
	void Run()
	{
		if(!GlobalCS.PauseFlag)
		{
			// 時間で削除
			if(deleteTime <= 0)
			{	
				GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
				Destroy(gameObject);
			}
			else 
			{
				// Counts down from 1500 ticks. The rest of this tick still runs after the Destroy
				// above, because Unity destroys the object later in the frame.
				deleteTime = deleteTime - 1;
			}
			
			
			
			// 徐々に引き延ばす
			// 溜めてから打つ　条件を満たしたら引き延ばす
			// この時は、相手から離れてよけれるように、当たり判定と設置位置を調整する
			if(TriggerStartTime >= ShotStartTrigger)
			{
				transform.localScale = new Vector3(1f, 1f, 1f);
				shot_enabled = true;
			}
			else
			{	// だんだーん伸びる処理
				transform.localScale = new Vector3(TriggerStartTime / ShotStartTrigger, TriggerStartTime / ShotStartTrigger, 1f);
				TriggerStartTime = TriggerStartTime + 1;
			}
			
			if(shot_enabled)
			{
				// 移動処理
				local_move_time++;
				// Acceleration begins on the 60th enabled tick, when Move_y starts dropping by
				// 0.003 per tick. The 67th drop gives -0.201, so from local_move_time 126 on it is
				// clamped at -0.2.
				if(local_move_time >= 60)
				{
					Move_y = Move_y - 0.003f;
				}
				if(Move_y <= -0.2f)
				{
					Move_y = -0.2f;
				}
				// Translate without a space argument moves in local space, so the beam's rotation
				// decides its direction.
				transform.Translate(Move_x, Move_y ,0f);
			}
			
			// サブ弾
			// 右
			if(transform.position.x >= 3.3f)
			{
				pos_x = transform.position.x;
				if(subShot_count > 0)
				{
					subShot_count = subShot_count - 1;
					
					tama_rotation.eulerAngles = new Vector3(0,0,270);
					
					// Reseeding with StoryTime before each draw means both positions depend only
					// on StoryTime and their ranges.
					Random.InitState(GlobalCS.StoryTime);
					Instantiate(Enemy_Shot, new Vector3(pos_x, Random.Range(-7.25f, 7.25f), 0f), tama_rotation);
					Random.InitState(GlobalCS.StoryTime);
					Instantiate(Enemy_Shot_2, new Vector3(Random.Range(-9.2f, 3.3f), 7.2f, 0f), tama_rotation_2);
					GLSoundCS.Sound_ShotNomal = true;
				}
			}
			// 左
			else if(transform.position.x <= -9.2f)
			{
				pos_x = transform.position.x;
				if(subShot_count > 0)
				{
					subShot_count = subShot_count - 1;
					
					tama_rotation.eulerAngles = new Vector3(0,0,90);
					
					Random.InitState(GlobalCS.StoryTime);
					Instantiate(Enemy_Shot, new Vector3(pos_x, Random.Range(-7.25f, 7.25f), 0f), tama_rotation);
					Random.InitState(GlobalCS.StoryTime);
					Instantiate(Enemy_Shot_2, new Vector3(Random.Range(-9.2f, 3.3f), 7.2f, 0f), tama_rotation_2);
					GLSoundCS.Sound_ShotNomal = true;
				}
			}
			
			// 下
			if(transform.position.y <= -7.5f)
			{
				pos_y = transform.position.y;
				if(subShot_count > 0)
				{
					subShot_count = subShot_count - 1;
					
					tama_rotation.eulerAngles = new Vector3(0,0,180);
					
					Random.InitState(GlobalCS.StoryTime);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(-9.2f, 3.3f), pos_y, 0f), tama_rotation);
					Random.InitState(GlobalCS.StoryTime);
					Instantiate(Enemy_Shot_2, new Vector3(Random.Range(-9.2f, 3.3f), 7.2f, 0f), tama_rotation_2);
					GLSoundCS.Sound_ShotNomal = true;
				}
			}
			// 上
			else if(transform.position.y >= 7.5f)
			{
				pos_y = transform.position.y;
				if(subShot_count > 0)
				{
					subShot_count = subShot_count - 1;
					
					tama_rotation.eulerAngles = new Vector3(0,0,0);
					
					Random.InitState(GlobalCS.StoryTime);
					Instantiate(Enemy_Shot, new Vector3(Random.Range(-9.2f, 3.3f), pos_y, 0f), tama_rotation);
					Random.InitState(GlobalCS.StoryTime);
					Instantiate(Enemy_Shot_2, new Vector3(Random.Range(-9.2f, 3.3f), 7.2f, 0f), tama_rotation_2);
					GLSoundCS.Sound_ShotNomal = true;
				}
			}
			
			// サブ弾を出したらおわり
			if(subShot_count <= 0)
			{
				GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
				Destroy(gameObject);
			}
			
			GlobalCS.Rounding_Pos(gameObject);
			
			if(GlobalCS.SpeakFlag)
			{
				Shot_ExtinctionBase(Run);
			}
			
			EnterTrigger();
			
			// Once the boss attack number is no longer 2, the beam is removed on its next unpaused
			// tick.
			if(GlobalCS.BossAttackNumber != 2)
			{
				GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
				Destroy(gameObject);
			}
		}
	}
	
	// いろんなな条件でゲームをクリアするかオーバーするかを判定
	// とかく判定はここに集中させる
	void EnterTrigger()
    {
		if(!GlobalCS.PauseFlag)
		{
			OnTriggerEnter2DBase(Run);
		}
	}
	
}
