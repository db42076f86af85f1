/*
 * Large beam that moves straight down and lives only while GlobalCS.BossAttackNumber equals 10.
 * The first unpaused Run after the attack number changes unsubscribes and destroys it.
 */
using UnityEngine;

public class BSShotSP_5_1_4CS : ENShotBase_BigBeamCS
{
	void Start ()
	{
		// teihen and takasa are assigned before StartBase runs, while Move_y, Move_x, deleteTime
		// and x_localScale are assigned after it.
		GLSoundCS.Sound_ShotBeam_3 = true;
		teihen = 2.5f;
		takasa = 14.0f;
		StartBase ();
		switch (TitleCS.rankSelect) {
		case 4:
			Move_y = -0.6f;
			break;
		case 3:
			Move_y = -0.64f;
			break;
		case 2:
			Move_y = -0.68f;
			break;
		case 1:
			Move_y = -0.7f;
			break;
		default:
			Move_y = -0.7f;
			break;
		}
		Move_x = 0.0f;
		deleteTime = 120;
		x_localScale = 1.0f;
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	void Run ()
	{
		if(!GlobalCS.PauseFlag)
		{
			RunBase (Run);
			if (GlobalCS.SpeakFlag) {
				Shot_ExtinctionBase (Run);
			}
			EnterTrigger ();


			if (GlobalCS.BossAttackNumber != 10) {
				GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
				Destroy (gameObject);
			}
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
