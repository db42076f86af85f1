/*
 * Vertical enemy shot with radius 0.11. Start fixes Move_x at 0 and picks Move_y by rank, then Run
 * steps the base, checks SpeakFlag and tests hits when unpaused.
 */
using UnityEngine;

public class ENShot_4_5CS : ENShotBaseCS
{
	// Use this for initialization
	void Start () {
		StartBase();
		
		ENshot_r = 0.11f;
		// -0.05, -0.075, -0.1 and -0.12 for ranks 4, 3, 2 and 1, with the default taking the
		// rank-1 value.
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
