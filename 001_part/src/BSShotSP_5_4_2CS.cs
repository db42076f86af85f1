/*
 * Straight enemy shot with ENshot_r 0.5. Every rank, including the default, gets Move_y -0.06 and
 * Move_x 0. Each unpaused tick runs the speak-flag check, then the trigger check, then RunBase.
 */
using UnityEngine;

public class BSShotSP_5_4_2CS : ENShotBaseCS
{
	// Use this for initialization
	void Start () 
	{
        // StartBase runs before the fields below are set, so these assignments are the ones that
        // last.
        StartBase();
		
		ENshot_r = 0.5f;
		
		switch (TitleCS.rankSelect)
		{	
			case 4 : 
				Move_y = -0.06f;
				break;
			case 3 :
				Move_y = -0.06f;
				break;
			case 2 :
				Move_y = -0.06f;
				break;
			case 1 :
			default : 
				Move_y = -0.06f;
				break;
		}
		
		Move_x = 0;
		
		// Until this subscription is made, Run never executes; Run passes itself to the base
		// methods.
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
