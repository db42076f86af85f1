/*
 * Stationary beam shot on the big-beam base. Start raises a sound flag and sets size and lifetime
 * values, and Run steps the base each unpaused enemy-shot update.
 */
using UnityEngine;

public class STENShot_4_2CS : ENShotBase_BigBeamCS {
	// Use this for initialization
	void Start () {
		GLSoundCS.Sound_ShotBeam_3 = true;
		// Set ahead of StartBase, while the remaining fields are assigned after it.
		teihen = 0.15f;
		takasa = 26;
		StartBase();
		
		Move_x = 0;
		Move_y = 0;
		deleteTime = 100;
		x_localScale = 0.3f;
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;	
	}
	
	void Run()
	{
		if(!GlobalCS.PauseFlag){
		
			RunBase(Run);
			if(GlobalCS.SpeakFlag){
				Shot_ExtinctionBase(Run);
			}
			EnterTrigger();
			
			// Removes the beam once BossMediumStageFlag is cleared, after that frame's base step
			// and hit check.
			if(!GlobalCS.BossMediumStageFlag){
				GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
				Destroy(this.gameObject);
			}
		}
	}
	
	void EnterTrigger(){
		if(!GlobalCS.PauseFlag){
			OnTriggerEnter2DBase(Run);
		}
	}
}
