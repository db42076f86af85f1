/*
 * Straight enemy shot with ENshot_r 0.055 and Move_x 0. Move_y is -0.06 for ranks 4 and 3, and
 * -0.08 for rank 2, rank 1 or any other value. Each unpaused tick calls RunBase, then the
 * speak-flag check, then the trigger check.
 */
using UnityEngine;

public class BSShotSP_5_6_7CS : ENShotBaseCS
{
	// Use this for initialization
	void Start () 
	{
		StartBase();
		
		ENshot_r = 0.055f;
		
		switch (TitleCS.rankSelect)
		{	
			case 4 : 
				Move_x = 0f;
				Move_y = -0.06f;
				break;
				
			case 3 :
				Move_x = 0f;
				Move_y = -0.06f;
				break;
				
			case 2 :
				Move_x = 0f;
				Move_y = -0.08f;
				break;
				
			case 1 :
			default :
				Move_x = 0f;
				Move_y = -0.08f;
				break;
		}
		
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	
	
	void Run()
	{
		if(!GlobalCS.PauseFlag)
		{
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
