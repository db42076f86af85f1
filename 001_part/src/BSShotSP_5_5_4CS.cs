/*
 * Enemy shot with ENshot_r 0.11 that, on crossing a board edge, turns relative to the player and
 * speeds up. It can do this only a rank-based number of times. After any turning, each unpaused
 * tick calls RunBase, then the speak-flag check, then the trigger check.
 */
using UnityEngine;

public class BSShotSP_5_5_4CS : ENShotBaseCS
{
	/// <summary>
	/// Turns left: 1, 2, 2 or 3 for rank 4, 3, 2 and 1 or any other value.
	/// </summary>
	int reverse_Num;
	Quaternion tama_rotation;
	Vector3 diff;
	/// <summary>
	/// Added to Move_y on each turn. Since both are negative, every turn makes the shot faster.
	/// </summary>
	float Move_ksk;
	
	// Use this for initialization
	void Start () 
	{
		StartBase();
		
		ENshot_r = 0.11f;
		
		switch (TitleCS.rankSelect)
		{	
			case 4 : 
				reverse_Num = 1;
				Move_ksk = -0.01f;
				Move_y = -0.08f;
				break;
			
			case 3 :
				reverse_Num = 2;
				Move_ksk = -0.01f;
				Move_y = -0.1f;
				break;
			
			case 2 :
				reverse_Num = 2;
				Move_ksk = -0.02f;
				Move_y = -0.12f;
				break;
			case 1 :
			default : 
				reverse_Num = 3;
				Move_ksk = -0.03f;
				// For rank 1, Move_y goes from -0.1 to -0.13, -0.16 and -0.19 over its three
				// turns.
				Move_y = -0.1f;
				break;
		}
		
		Move_x = 0;
		
		
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	
	
	void Run()
	{
		if(!GlobalCS.PauseFlag)
		{
			// 盤面外に出たら跳ね返る
			if(transform.position.x > 3.25f && reverse_Num > 0)
			{
				reverse_Num = reverse_Num - 1;
				Move_y = Move_y + Move_ksk;
				
				diff = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y, 0f) - transform.position).normalized;
				// FromToRotation points local up at the player. Adding 180 degrees then points
				// local up away from the player, while Move_y stays negative.
				transform.rotation = Quaternion.FromToRotation (Vector3.up, diff);
				transform.eulerAngles = transform.eulerAngles + new Vector3(0f, 0f, 180f);
			}
			else if(transform.position.x < -9.45f && reverse_Num > 0)
			{
				reverse_Num = reverse_Num - 1;
				Move_y = Move_y + Move_ksk;
				
				diff = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y, 0f) - transform.position).normalized;
				transform.rotation = Quaternion.FromToRotation (Vector3.up, diff);
				transform.eulerAngles = transform.eulerAngles + new Vector3(0f, 0f, 180f);
			}
			if(transform.position.y > 7.36f && reverse_Num > 0)
			{
				reverse_Num = reverse_Num - 1;
				Move_y = Move_y + Move_ksk;
				
				diff = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y, 0f) - transform.position).normalized;
				transform.rotation = Quaternion.FromToRotation (Vector3.up, diff);
				transform.eulerAngles = transform.eulerAngles + new Vector3(0f, 0f, 180f);
			}
			else if(transform.position.y < -7.36f && reverse_Num > 0)
			{
				reverse_Num = reverse_Num - 1;
				Move_y = Move_y + Move_ksk;
				
				diff = (new Vector3(GlobalCS.Player_x, GlobalCS.Player_y, 0f) - transform.position).normalized;
				transform.rotation = Quaternion.FromToRotation (Vector3.up, diff);
				transform.eulerAngles = transform.eulerAngles + new Vector3(0f, 0f, 180f);
			}
			
			
			RunBase();
		
			if(GlobalCS.SpeakFlag)
			{
				Shot_ExtinctionBase(Run);
			}
			
			EnterTrigger();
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
