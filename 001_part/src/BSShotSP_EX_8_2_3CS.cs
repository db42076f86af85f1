/*
 * Bullet that keeps the base radius of 0.055 but fixes Move_y at -0.18 after StartBase, so rank
 * does not change its speed; each update runs the ENShotBaseCS routines.
 */
using UnityEngine;
public class BSShotSP_EX_8_2_3CS : ENShotBaseCS 
{		
	void Start () 
	{
		StartBase ();
		ENshot_r = 0.055f;
		switch(TitleCS.rankSelect) {
		case 4:
			break;
		case 3:
			break;
		case 2:
			break;
		case 1:
		default:
			break;
		}
			Move_x	 = 0.0f;
		Move_y = -0.18f;
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	void Run () {
		if (!GlobalCS.PauseFlag) 
		{			
			RunBase ();
			if (GlobalCS.SpeakFlag) 
			{
				Shot_ExtinctionBase (Run);
			}
		EnterTrigger ();
		}
	}
	void EnterTrigger()
	{
		if (!GlobalCS.PauseFlag) {	
		OnTriggerEnter2DBase (Run);
		}
	}
}
