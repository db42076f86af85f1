/*
 * A falling shot whose Move_y is drawn once at Start from a range picked by TitleCS.rankSelect,
 * with Move_x fixed at 0. After subscribing Run, each unpaused update calls RunBase,
 * Shot_ExtinctionBase while GlobalCS.SpeakFlag is set, and OnTriggerEnter2DBase.
 */
using UnityEngine;

public class BSShotSP_1_3CS : ENShotBaseCS {
	
	// Use this for initialization
	void Start () {
		StartBase ();
		
		ENshot_r = 0.055f;
		Move_x = 0;
		switch (TitleCS.rankSelect) {
		case 4:
			// Reseeding from GlobalCS.StoryTime ties Move_y to that clock, so shots made at the
			// same StoryTime get the same speed.
			Random.InitState(GlobalCS.StoryTime);
			Move_y = Random.Range (-0.06f, -0.100f);
			break;
		case 3:
			Random.InitState(GlobalCS.StoryTime);
			Move_y = Random.Range (-0.07f, -0.130f);
			break;
		case 2:
			Random.InitState(GlobalCS.StoryTime);
			Move_y = Random.Range (-0.08f, -0.150f);
			break;
		default:
			Random.InitState(GlobalCS.StoryTime);
			// The default branch draws between -0.1 and -0.18, the fastest of the four ranges.
			Move_y = Random.Range (-0.1f, -0.18f);
			break;
		}

		GlobalCS.GlobalUpDate_Enemy_Shot += new GlobalCS.Delegate(Run);
	}
	
	void Run () {
		if (!GlobalCS.PauseFlag) {
			RunBase ();
			if (GlobalCS.SpeakFlag) {
				Shot_ExtinctionBase (new GlobalCS.Delegate (Run));			
			}

			EnterTrigger ();
		}
	}
	
	void EnterTrigger(){
		if (!GlobalCS.PauseFlag) {
			OnTriggerEnter2DBase (new GlobalCS.Delegate (Run));
		}
	}
}
