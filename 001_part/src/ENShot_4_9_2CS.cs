/*
 * Vertical enemy shot with radius 0.11. Move_x stays 0 and Move_y depends on rank; Run advances it
 * and checks SpeakFlag and hits on each unpaused update.
 */
using UnityEngine;

public class ENShot_4_9_2CS : ENShotBaseCS
{
	// Use this for initialization
	void Start () {
		StartBase();
		
		ENshot_r = 0.11f;
		// -0.05 at rank 4, -0.07 at rank 3, -0.08 at rank 2, and -0.1 at rank 1 or default.
		switch(TitleCS.rankSelect){
			case 4:
				Move_x = 0; Move_y = -0.05f;
			break;
			case 3:
				Move_x = 0; Move_y = -0.07f;
			break;
			case 2:
				Move_x = 0; Move_y = -0.08f;
			break;
			case 1:
			default:
				Move_x = 0; Move_y = -0.1f;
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
