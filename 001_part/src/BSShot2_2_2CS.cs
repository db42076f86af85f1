/*
 * Sets up an enemy shot whose Move_y is drawn from a range chosen by TitleCS.rankSelect, then
 * subscribes Run. Each unpaused Run calls RunBase, calls Shot_ExtinctionBase while
 * GlobalCS.SpeakFlag is set, and runs the trigger check, handing the base helpers a Run delegate.
 */
using UnityEngine;

public class BSShot2_2_2CS : ENShotBaseCS {
	
	// Use this for initialization
	void Start () {
		StartBase ();
		
		ENshot_r = 0.055f;
		
		switch (TitleCS.rankSelect) {
		case 4:
			// Unity's shared generator is reseeded from GlobalCS.StoryTime before each draw, so
			// shots made at the same StoryTime get the same values. Every later user of Random
			// also starts from this seeded state.
			Random.InitState(GlobalCS.StoryTime);
			Move_x = Random.Range(0.03f, -0.03f);
			Random.InitState(GlobalCS.StoryTime);
			Move_y = Random.Range(0.08f, 0.12f);
			break;
		case 3:
			Random.InitState(GlobalCS.StoryTime);
			Move_x = Random.Range(0.04f, -0.04f);
			Random.InitState(GlobalCS.StoryTime);
			Move_y = Random.Range(0.08f, 0.15f);
			break;
		case 2:
			Random.InitState(GlobalCS.StoryTime);
			Move_x = Random.Range(0.05f, -0.05f);
			
			Random.InitState(GlobalCS.StoryTime);
			Move_y = Random.Range(0.07f, 0.18f);
			break;
		default:
			Random.InitState(GlobalCS.StoryTime);
			Move_x = Random.Range(0.06f, -0.06f);

			Random.InitState(GlobalCS.StoryTime);
			// The default branch draws from 0.06 to 0.2, the widest of the four ranges (rank 4
			// uses 0.08 to 0.12).
			Move_y = Random.Range(0.06f, 0.2f);
			break;
		}
		Move_x = 0;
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
