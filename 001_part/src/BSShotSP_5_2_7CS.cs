/*
 * Enemy bullet that begins at -0.01 per axis and accelerates each unpaused call until each axis
 * passes a cap chosen by rank; from then on Run leaves Move_x and Move_y unchanged. The caps and
 * steps are drawn from Unity's global generator seeded with GlobalCS.StoryTime, so bullets started
 * at one StoryTime share them.
 */
using UnityEngine;

public class BSShotSP_5_2_7CS : ENShotBaseCS
{
	float x_Move_ksk;
	float x_Move_Max;
	float y_Move_ksk;
	float y_Move_Max;
	void Start ()
	{
		StartBase ();
		ENshot_r = 0.055f;
		switch (TitleCS.rankSelect) {
		case 4:			
			// Reseeding before each draw makes all four draws start from identical generator
			// state. Bounds are given high to low, and equal bounds like (-0.001, -0.001) always
			// give exactly -0.001.
			Random.InitState (GlobalCS.StoryTime);
			x_Move_Max = Random.Range (-0.005f,-0.03f);
			Random.InitState (GlobalCS.StoryTime);
			x_Move_ksk = Random.Range (-0.001f,-0.001f);
			Random.InitState (GlobalCS.StoryTime);
			y_Move_Max = Random.Range (-0.03f, -0.035f);
			Random.InitState (GlobalCS.StoryTime);
			y_Move_ksk = Random.Range (-0.001f, -0.001f);
			break;
		case 3:			
			Random.InitState (GlobalCS.StoryTime);
			x_Move_Max = Random.Range (-0.003f,-0.035f);
			Random.InitState (GlobalCS.StoryTime);
			x_Move_ksk = Random.Range (-0.001f,-0.002f);
			Random.InitState (GlobalCS.StoryTime);
			y_Move_Max = Random.Range (-0.03f, -0.04f);
			Random.InitState (GlobalCS.StoryTime);
			y_Move_ksk = Random.Range (-0.001f, -0.002f);
			break;
		case 2:			
			Random.InitState (GlobalCS.StoryTime);
			x_Move_Max = Random.Range (-0.002f,-0.04f);
			Random.InitState (GlobalCS.StoryTime);
			x_Move_ksk = Random.Range (-0.001f,-0.002f);
			Random.InitState (GlobalCS.StoryTime);
			y_Move_Max = Random.Range (-0.02f, -0.05f);
			Random.InitState (GlobalCS.StoryTime);
			y_Move_ksk = Random.Range (-0.001f, -0.002f);
			break;
		case 1:			
			Random.InitState (GlobalCS.StoryTime);
			x_Move_Max = Random.Range (-0.001f,-0.05f);
			Random.InitState (GlobalCS.StoryTime);
			x_Move_ksk = Random.Range (-0.001f,-0.002f);
			Random.InitState (GlobalCS.StoryTime);
			y_Move_Max = Random.Range (-0.02f, -0.06f);
			Random.InitState (GlobalCS.StoryTime);
			y_Move_ksk = Random.Range (-0.001f, -0.002f);
			break;
		default:	
			Random.InitState (GlobalCS.StoryTime);
			x_Move_Max = Random.Range (-0.001f,-0.05f);
			Random.InitState (GlobalCS.StoryTime);
			x_Move_ksk = Random.Range (-0.001f,-0.002f);
			Random.InitState (GlobalCS.StoryTime);
			y_Move_Max = Random.Range (-0.02f, -0.06f);
			Random.InitState (GlobalCS.StoryTime);
			y_Move_ksk = Random.Range (-0.001f, -0.002f);
			break;
		}
		Move_x = -0.01f;
		Move_y = -0.01f;
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	void Run ()
	{
		if(!GlobalCS.PauseFlag)
		{
			// An axis keeps accelerating while its speed is still at or above its cap. For
			// example, with a cap of -0.03 and a step of -0.001: -0.010, -0.011 and so on,
			// stopping after it passes -0.03. If the x cap is above -0.01, which is possible at
			// every rank, x never accelerates; y caps never exceed -0.02.
			if(x_Move_Max<=Move_x)
			{
				Move_x+=x_Move_ksk;
			}
			if(y_Move_Max<=Move_y)
			{
				Move_y+=y_Move_ksk;
			}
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
