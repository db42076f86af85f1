/*
 * Enemy shot with ENshot_r 0.5 that starts fast along y and slows toward a rank-based limit. Each
 * unpaused tick runs the speak and trigger checks, eases Move_y, then calls RunBase.
 */
using UnityEngine;

public class BSShotSP_5_5_2CS : ENShotBaseCS
{
	/// <summary>
	/// Per-tick step added to Move_y while the shot is faster than local_Move_Min.
	/// </summary>
	float local_Move_ksk;
	float local_Move_Min;
	
	// Use this for initialization
	void Start () 
	{
		
		local_Move_ksk = 0.005f;
		StartBase();
		
		ENshot_r = 0.5f;
		
		switch (TitleCS.rankSelect)
		{	
			case 4 : 
				local_Move_Min = -0.04f;
				Move_y = -0.12f;
				break;
			case 3 :
				local_Move_Min = -0.04f;
				Move_y = -0.14f;
				break;
			case 2 :
				local_Move_Min = -0.03f;
				Move_y = -0.16f;
				break;
			case 1 :
			default : 
				local_Move_Min = -0.03f;
				Move_y = -0.18f;
				break;
		}
		
		Move_x = 0f;
		
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	
	
	void Run()
	{
		if(!GlobalCS.PauseFlag)
		{
		
			if(GlobalCS.SpeakFlag)
			{
				Shot_ExtinctionBase(Run);
			}
			
			EnterTrigger();
			
			
			// Move_y rises by 0.005 while it is below the limit. For rank 1 it goes from -0.18 to
			// about -0.03 in roughly 30 ticks; for rank 4 it goes from -0.12 to about -0.04 in 16.
			// The easing comes before RunBase, so the same tick uses the new speed.
			if(local_Move_Min > Move_y)
			{
				Move_y = Move_y + local_Move_ksk;
			}
			
			
			
			RunBase();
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
