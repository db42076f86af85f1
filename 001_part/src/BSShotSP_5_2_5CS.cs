/*
 * Beam shot that moves straight down, stepped by GlobalUpDate_Enemy_Shot and frozen while
 * GlobalCS.PauseFlag is set. Start also raises GLSoundCS.Sound_ShotBeam_2.
 */
using UnityEngine;

public class BSShotSP_5_2_5CS : ENShotBase_BeamCS
{
	void Start ()
	{
		GLSoundCS.Sound_ShotBeam_2 = true;
		StartBase ();
		// Speed per call ranges from -0.075 at rank 4 to -0.2 at rank 1 or any unlisted rank.
		switch (TitleCS.rankSelect) {
		case 4:
			Move_x = 0.0f;
			Move_y = -0.075f;
			break;
		case 3:
			Move_x = 0.0f;
			Move_y = -0.1f;
			break;
		case 2:
			Move_x = 0.0f;
			Move_y = -0.15f;
			break;
		case 1:
			Move_x = 0.0f;
			Move_y = -0.2f;
			break;
		default:
			Move_x = 0.0f;
			Move_y = -0.2f;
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
