/*
 * Slow straight enemy shot with ENshot_r 0.11. Its Move_y is drawn at random from a rank range:
 * -0.06 to -0.05 for ranks 4 and 3, and -0.05 to -0.03 for rank 2, rank 1 or any other value. Each
 * unpaused tick runs the speak and trigger checks, then RunBase.
 */
using UnityEngine;

public class BSShotSP_5_5_3CS : ENShotBaseCS
{
	
	// Use this for initialization
	void Start () 
	{
		StartBase();
		
		ENshot_r = 0.11f;
		
		switch (TitleCS.rankSelect)
		{	
			case 4 : 
				// Seeding with StoryTime right before the draw gives the same speed to shots
				// created at the same story time.
				Random.InitState(GlobalCS.StoryTime);
				Move_y = Random.Range(-0.06f , -0.05f);
				break;
			case 3 :
				Random.InitState(GlobalCS.StoryTime);
				Move_y = Random.Range(-0.06f , -0.05f);
				break;
			case 2 :
				Random.InitState(GlobalCS.StoryTime);
				Move_y = Random.Range(-0.05f , -0.03f);
				break;
			case 1 :
			default : 
				Random.InitState(GlobalCS.StoryTime);
				Move_y = Random.Range(-0.05f , -0.03f);
				break;
		}
		
		Move_x = 0;
		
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
