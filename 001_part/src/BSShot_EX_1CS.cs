/*
 * Straight enemy shot with ENshot_r 0.055. Every rank falls into the same case and gets Move_x 0
 * and Move_y -0.15. Each unpaused tick calls RunBase, then the speak-flag and trigger checks.
 */
using UnityEngine;

public class BSShot_EX_1CS : ENShotBaseCS
{
	// Use this for initialization
	void Start () 
	{
		StartBase();
		
		ENshot_r = 0.055f;
		
		switch (TitleCS.rankSelect)
		{	
			case 4 : 
			case 3 :
			case 2 :
			case 1 :
			default : 
				Move_x = 0f;
				Move_y = -0.15f;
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
