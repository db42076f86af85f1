/*
 * Enemy bullet dropping straight down at a rank-dependent speed. It is stepped by
 * GlobalUpDate_Enemy_Shot instead of Update and frozen while GlobalCS.PauseFlag is set.
 */
using UnityEngine;

public class BSShotSP_5_1_3CS : ENShotBaseCS
{
	void Start ()
	{
		StartBase ();
		ENshot_r = 0.055f;
		// Speed per call goes from -0.02 at rank 4 to -0.05 at rank 1; any other rank value also
		// gets -0.05.
		switch (TitleCS.rankSelect) {
		case 4:
			Move_x = 0.0f;
			Move_y = -0.02f;
			break;
		case 3:
			Move_x = 0.0f;
			Move_y = -0.03f;
			break;
		case 2:
			Move_x = 0.0f;
			Move_y = -0.04f;
			break;
		case 1:
			Move_x = 0.0f;
			Move_y = -0.05f;
			break;
		default:
			Move_x = 0.0f;
			Move_y = -0.05f;
			break;
		}
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	void Run ()
	{
		if(!GlobalCS.PauseFlag)
		{
			RunBase ();
			if (GlobalCS.SpeakFlag) {
				Shot_ExtinctionBase (Run);
			}
			EnterTrigger ();
		}
	}

	void EnterTrigger ()
	{
		if(!GlobalCS.PauseFlag)
		{
			OnTriggerEnter2DBase (Run);
		}
	}
}
