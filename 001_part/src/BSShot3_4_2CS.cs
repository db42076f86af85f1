/*
 * Enemy shot whose constant drift is drawn at spawn from a StoryTime-seeded range. The range
 * widens as the rank value gets lower. Each unpaused tick it moves through the base class, is
 * cleared while dialogue is shown, and runs the base hit check.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class BSShot3_4_2CS : ENShotBaseCS {

	// Use this for initialization
	void Start () {
		StartBase ();
		ENshot_r = 0.055f;
		// The generator is reseeded with the same StoryTime before each draw, so Move_x and Move_y
		// start from the same generator state. Every shot spawned with one StoryTime gets
		// identical velocities, and the shared UnityEngine.Random state is left reseeded.
		switch (TitleCS.rankSelect) {
		case 4:
			// Fully qualified because System is imported and also defines a Random type.
			UnityEngine.Random.InitState (GlobalCS.StoryTime);
			Move_x = UnityEngine.Random.Range (0.08f, -0.08f);
			UnityEngine.Random.InitState (GlobalCS.StoryTime);
			Move_y = UnityEngine.Random.Range (-0.06f, -0.1f);
			break;
		case 3:
			UnityEngine.Random.InitState (GlobalCS.StoryTime);
			Move_x = UnityEngine.Random.Range (0.1f, -0.1f);
			UnityEngine.Random.InitState (GlobalCS.StoryTime);
			Move_y = UnityEngine.Random.Range (-0.06f, -0.15f);
			break;
		case 2:
			UnityEngine.Random.InitState (GlobalCS.StoryTime);
			Move_x = UnityEngine.Random.Range (0.12f, -0.12f);
			UnityEngine.Random.InitState (GlobalCS.StoryTime);
			Move_y = UnityEngine.Random.Range (-0.05f, -0.18f);
			break;
		case 1:
		default:
			UnityEngine.Random.InitState (GlobalCS.StoryTime);
			Move_x = UnityEngine.Random.Range (0.15f, -0.15f);
			UnityEngine.Random.InitState (GlobalCS.StoryTime);
			Move_y = UnityEngine.Random.Range (-0.05f, -0.2f);
			break;
		}
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	void Run () {
		if (GlobalCS.PauseFlag == false) {
			RunBase ();
			if (GlobalCS.SpeakFlag == true) {
				Shot_ExtinctionBase (Run);
			}
			EnterTrigger ();
		}
	}

	void EnterTrigger() {
		if (GlobalCS.PauseFlag == false) {
			OnTriggerEnter2DBase (Run);
		}
	}
}
