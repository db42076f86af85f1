/*
 * Small vertical enemy shot with radius 0.055. Start picks Move_y by rank, zeroes Move_x and
 * subscribes Run, which advances it through the base while unpaused.
 */
using UnityEngine;

public class STENShot_4_1CS : ENShotBaseCS {
	float Move_up_y;
	int Count;
	// Use this for initialization
	void Start () {
		StartBase();
		
		ENshot_r = 0.055f;
		// -0.08 at rank 4 down to -0.14 at rank 1 or any other value.
		switch(TitleCS.rankSelect){
			case 4:
				Move_y = -0.08f;
			break;
			case 3:
				Move_y = -0.1f;
			break;
			case 2:
				Move_y = -0.12f;
			break;
			case 1:
			default:
				Move_y = -0.14f;
			break;
		}
		Move_x = 0;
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
