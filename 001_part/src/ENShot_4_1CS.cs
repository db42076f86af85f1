/*
 * Small enemy shot with radius 0.055 and a fast rank-scaled negative-y speed. Run advances it
 * through the base and checks hits on each unpaused enemy-shot update.
 */
using UnityEngine;

public class ENShot_4_1CS : ENShotBaseCS
{
	// Use this for initialization
	void Start () {
		StartBase();
		
		ENshot_r = 0.055f;
		// Ranges from -0.12 at rank 4 to -0.18 at rank 1, and unlisted ranks get -0.18.
		switch(TitleCS.rankSelect){
			case 4:
				Move_x = 0; Move_y = -0.12f;
			break;
			case 3:
				Move_x = 0; Move_y = -0.14f;
			break;
			case 2:
				Move_x = 0; Move_y = -0.16f;
			break;
			case 1:
			default:
				Move_x = 0; Move_y = -0.18f;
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
