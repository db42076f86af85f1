/*
 * Enemy shot that flies straight along negative y. Start sets a 0.11 hit radius and a speed chosen
 * by rank, then hooks Run into the shared enemy-shot update, where the base advances it and checks
 * hits unless paused.
 */
using UnityEngine;

public class ENShot_3_1CS : ENShotBaseCS
{
	// Use this for initialization
	void Start () {
		StartBase();
		
		ENshot_r = 0.11f;
		// Rank 4 is slowest at -0.05, and rank 1 or any unlisted value is fastest at -0.12.
		switch(TitleCS.rankSelect){
			case 4:
				Move_x = 0; Move_y = -0.05f;
			break;
			case 3:
				Move_x = 0; Move_y = -0.075f;
			break;
			case 2:
				Move_x = 0; Move_y = -0.1f;
			break;
			case 1:
			default:
				Move_x = 0; Move_y = -0.12f;
			break;
		}
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;	
	}
	
	void Run()
	{
		if(!GlobalCS.PauseFlag){
		
			RunBase();
			if(GlobalCS.SpeakFlag){
				Shot_ExtinctionBase(Run);
			}
			EnterTrigger();
		
		}
	}
	void EnterTrigger(){
		if(!GlobalCS.PauseFlag){
			OnTriggerEnter2DBase(Run);
		}
	}
}
