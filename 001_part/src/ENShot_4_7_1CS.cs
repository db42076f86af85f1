/*
 * Small vertical enemy shot with radius 0.055. Its speed spans a wide range by rank, and Run hands
 * per-frame movement and hit checks to the base while unpaused.
 */
using UnityEngine;

public class ENShot_4_7_1CS : ENShotBaseCS
{
	// Use this for initialization
	void Start () {
		StartBase();
		
		ENshot_r = 0.055f;
		// Ranks 4 to 1 map to -0.075, -0.1, -0.15 and -0.2, and any other value to -0.2.
		switch(TitleCS.rankSelect){
			case 4:
				Move_x = 0; Move_y = -0.075f;
			break;
			case 3:
				Move_x = 0; Move_y = -0.1f;
			break;
			case 2:
				Move_x = 0; Move_y = -0.15f;
			break;
			case 1:
			default:
				Move_x = 0; Move_y = -0.2f;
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
