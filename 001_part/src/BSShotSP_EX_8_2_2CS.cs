/*
 * Larger bullet with radius 0.20 instead of the base 0.055. Move_y is fixed at -0.18 after
 * StartBase, so rank does not change its speed.
 */
using UnityEngine;
public class BSShotSP_EX_8_2_2CS : ENShotBaseCS 
{
	void Start () 
	{
		StartBase ();
		ENshot_r = 0.20f;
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
		Move_y = -0.18f;
		Move_x	 = 0.0f;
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
