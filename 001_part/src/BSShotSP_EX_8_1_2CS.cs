/*
 * Bullet whose speed comes from Random.Range seeded with GlobalCS.StoryTime after StartBase, so
 * bullets started at the same StoryTime share that speed; each update runs the ENShotBaseCS
 * routines.
 */
using UnityEngine;
public class BSShotSP_EX_8_1_2CS : ENShotBaseCS 
{		
	void Start () 
	{
		StartBase ();
		ENshot_r = 0.11f;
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
		Random.InitState (GlobalCS.StoryTime);
		Move_y = Random.Range (-0.1f, -0.16f);
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	void Run () {
		if (!GlobalCS.PauseFlag) 
		{			

		RunBase ();
			if (GlobalCS.SpeakFlag) 
			{
			Shot_ExtinctionBase(Run);
			}
		EnterTrigger();			
		}
	}
	void EnterTrigger()
	{
		if (!GlobalCS.PauseFlag) {	
		OnTriggerEnter2DBase (Run);
		}
	}

}
