/*
 * Enemy bullet that mirrors its heading at the play-area limits, at most twice in total, before
 * the ENShotBaseCS movement, extinction and hit checks run on each unpaused update.
 */
using UnityEngine;
public class BSShotSP_EX_7_2CS : ENShotBaseCS 
{		
	int reverse_Num;
	void Start () 
	{
		StartBase ();
		ENshot_r = 0.11f;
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
		reverse_Num = 2;
		Move_y = -0.14f;
			Move_x	 = 0.0f;
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	void Run () {
		if (!GlobalCS.PauseFlag) 
		{			
			// At the x limits, 360 minus z flips the sideways part of travel: 30° (moving right
			// and down) becomes 330° (left and down).
			if (transform.position.x > 3.25f && reverse_Num > 0) {
				reverse_Num--;
				transform.eulerAngles = new Vector3 (0, 0, 360f - transform.localEulerAngles.z);
			} else if (transform.position.x < -9.45f && reverse_Num > 0) {
				reverse_Num--;
				transform.eulerAngles = new Vector3 (0, 0, 360f - transform.localEulerAngles.z);
			}
			// At the y limits, 180 minus z flips the vertical part of travel; a corner crossing
			// can use both reflections in one update.
			if (transform.position.y > 7.36f && reverse_Num > 0) {
				reverse_Num--;
				transform.eulerAngles = new Vector3 (0, 0, 180 - transform.localEulerAngles.z);
			} else if (transform.position.y < -7.36f && reverse_Num > 0) {
				reverse_Num--;
				transform.eulerAngles = new Vector3 (0, 0, 180 - transform.localEulerAngles.z);
			}
			RunBase ();
			if (GlobalCS.SpeakFlag) {
				Shot_ExtinctionBase (Run);
			}
			EnterTrigger ();
		}
	}
	void EnterTrigger()
	{
		if (!GlobalCS.PauseFlag) {	
		OnTriggerEnter2DBase (Run);
		}
	}
}
