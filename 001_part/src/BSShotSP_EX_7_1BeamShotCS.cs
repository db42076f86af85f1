/*
 * Beam shot that sets its sound flag and the teihen, takasa and deleteTime fields around
 * StartBase, then runs the base movement, extinction and hit routines on each unpaused update.
 */
using UnityEngine;
public class BSShotSP_EX_7_1BeamShotCS : ENShotBase_BigBeamCS 
{		
	void Start () 
	{
		GLSoundCS.Sound_ShotBeam_3 = true;
		teihen = 0.50f;
		takasa = 27f;
		StartBase ();
		Move_x	 = 0.0f;
		Move_y	 = 0.0f;
		deleteTime	= 100;
		x_localScale = 1.00f;
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	void Run () {
		if (!GlobalCS.PauseFlag) 
		{			
		RunBase(Run);
			if (GlobalCS.SpeakFlag) 
			{
			Shot_ExtinctionBase(Run);
			}
		EnterTrigger();
			// Removes itself once the boss attack number is no longer 2.
			if(GlobalCS.BossAttackNumber != 2)
			{
				GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
				Destroy(gameObject);
			}
		}
	}
	void EnterTrigger()
	{
		if (!GlobalCS.PauseFlag) {	
		OnTriggerEnter2DBase (Run);
		}
	}
}
