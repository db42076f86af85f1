/*
 * Downward beam shot that raises the Sound_ShotBeam_2 flag when created. Its speed depends on
 * rank: Move_y is -0.075, -0.1 and -0.15 for ranks 4, 3 and 2, and -0.2 for rank 1 or any other
 * value. Each unpaused tick runs RunBase first, then the speak-flag check, then the trigger check.
 */
using UnityEngine;

public class BSShotSP_5_4_3CS : ENShotBase_BeamCS
{
	// Use this for initialization
	void Start () 
	{
		GLSoundCS.Sound_ShotBeam_2 = true;
		
		StartBase();
		
		switch(TitleCS.rankSelect)
		{	
			case 4 : 
				Move_x = 0f;
				Move_y = -0.075f;
				break;
			case 3 : 
				Move_x = 0f;
				Move_y = -0.1f;
				break;
			case 2 : 
				Move_x = 0f;
				Move_y = -0.15f;
				break;
			case 1 :
			default : 
				Move_x = 0f;
				Move_y = -0.2f;
				break;
		}
		
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	
	
	void Run()
	{
		
		if(!GlobalCS.PauseFlag)
		{
			// This class calls RunBase before the speak and trigger checks; BSShotSP_5_4_2CS calls
			// it after them.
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
