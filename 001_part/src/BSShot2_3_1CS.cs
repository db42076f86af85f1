/*
 * A shot that bounces off screen limits. Start sets its speed and the number of bounces it may
 * make from TitleCS.rankSelect. Each unpaused Run first mirrors the rotation if the shot is past a
 * side or a top or bottom limit. It then calls RunBase, Shot_ExtinctionBase while
 * GlobalCS.SpeakFlag is set, and the trigger check.
 */
using UnityEngine;

public class BSShot2_3_1CS : ENShotBaseCS {

	/// <summary>
	/// Bounces left. Each reflection uses one, and at 0 every limit test fails, so the shot keeps
	/// its heading.
	/// </summary>
	private int reverse_Num;
	private float tama_ANG;

	// Use this for initialization
	void Start () {
		StartBase ();
		
		ENshot_r = 0.11f;

		switch (TitleCS.rankSelect) {
		case 4:
			reverse_Num = 1;
			Move_y = -0.05f;
			break;
		case 3:
			reverse_Num = 1;
			Move_y = -0.07f;
			break;
		case 2:
			// Ranks 2 and below allow two bounces and faster Move_y; ranks 3 and 4 allow one.
			reverse_Num = 2;
			Move_y = -0.08f;
			break;
		default:
			reverse_Num = 2;
			Move_y = -0.1f;
			break;
		}
		Move_x = 0;
		
		GlobalCS.GlobalUpDate_Enemy_Shot += new GlobalCS.Delegate(Run);
	}
	
	void Run () {
			if (!GlobalCS.PauseFlag) {
						// The side limits are asymmetric, 3.25 on the right and -9.45 on the left.
						// 360 - z mirrors the angle across the vertical, so 30 becomes 330.
						if (transform.position.x > 3.25f && reverse_Num > 0) {
								reverse_Num--;
							transform.eulerAngles = new Vector3 (0, 0, 360 - transform.localEulerAngles.z);
						} else if (transform.position.x < -9.45f && reverse_Num > 0) {
								reverse_Num--;
							transform.eulerAngles = new Vector3 (0, 0, 360 - transform.localEulerAngles.z);
						}
			
						// The vertical test runs even after a side bounce in the same call, so
						// with two bounces left a corner can use both. Here 180 - z turns 30 into
						// 150.
						if (transform.position.y > 7.36f && reverse_Num > 0) {
								reverse_Num--;
							transform.eulerAngles = new Vector3 (0, 0, 180 - transform.localEulerAngles.z);
						} else if (transform.position.y < -7.36f && reverse_Num > 0) {
								reverse_Num--;
							transform.eulerAngles = new Vector3 (0, 0, 180 - transform.localEulerAngles.z);
						}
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
