/*
 * Slow vertical enemy shot with radius 0.055. Start sets a rank-based Move_y and registers Run,
 * which moves it via the base and tests hits while unpaused.
 */
using UnityEngine;

public class ENShot_4_9_1CS : ENShotBaseCS
{
	// Use this for initialization
	void Start () {
		StartBase();
		
		ENshot_r = 0.055f;
		// Ranks 4 and 3 both use -0.06, rank 2 uses -0.07, and rank 1 or any other value uses
		// -0.08.
		switch(TitleCS.rankSelect){
			case 4:
				Move_x = 0; Move_y = -0.06f;
			break;
			case 3:
				Move_x = 0; Move_y = -0.06f;
			break;
			case 2:
				Move_x = 0; Move_y = -0.07f;
			break;
			case 1:
			default:
				Move_x = 0; Move_y = -0.08f;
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
