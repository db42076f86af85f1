/*
 * Enemy shot with ENshot_r 0.055 whose Move_x and Move_y are random within rank ranges. Each
 * unpaused tick calls RunBase, then the speak-flag check, then the trigger check.
 */
using UnityEngine;

public class BSShotSP_5_6_3CS : ENShotBaseCS
{
	// Use this for initialization
	void Start () 
	{
		StartBase();
		
		ENshot_r = 0.055f;
		
		switch (TitleCS.rankSelect)
		{	
			case 4 :
				// Both draws reseed with StoryTime, so each takes the first value of the same
				// sequence. Shots created at the same story time share one velocity.
				Random.InitState(GlobalCS.StoryTime);
				Move_x = Random.Range(0.01f, -0.01f);
				Random.InitState(GlobalCS.StoryTime);
				// Both bounds are -0.04, so rank 4 always gets Move_y -0.04.
				Move_y = Random.Range(-0.04f, -0.04f);
				break;
				
			case 3 :
				Random.InitState(GlobalCS.StoryTime);
				Move_x = Random.Range(0.02f, -0.02f);
				Random.InitState(GlobalCS.StoryTime);
				Move_y = Random.Range(-0.035f, -0.06f);
				break;
				
			case 2 :
				Random.InitState(GlobalCS.StoryTime);
				Move_x = Random.Range(0.03f, -0.03f);
				Random.InitState(GlobalCS.StoryTime);
				Move_y = Random.Range(-0.03f, -0.08f);
				break;
				
			case 1 :
			default : 
				Random.InitState(GlobalCS.StoryTime);
				Move_x = Random.Range(0.04f, -0.04f);
				Random.InitState(GlobalCS.StoryTime);
				Move_y = Random.Range(-0.02f, -0.1f);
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
