/*
 * Enemy bullet that turns toward the player each time it passes a play-area limit, up to three
 * times in total, and speeds up with each turn. The ENShotBaseCS movement, extinction and hit
 * checks run afterward on every unpaused update.
 */
using UnityEngine;
public class BSShotSP_EX_7_3CS : ENShotBaseCS 
{		
	int reverse_Num;
	Quaternion tama_rotation;
	Vector3 diff;
	float Move_ksk;
	void Start () 
	{
		StartBase ();
		// Set after StartBase, because StartBase resets ENshot_r to 0.055 and sets Move_y by rank.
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
		reverse_Num = 3;
		Move_ksk = -0.01f;
		Move_y = -0.07f;
			Move_x	 = 0.0f;
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	void Run () {
		if (!GlobalCS.PauseFlag) 
		{			
			if (transform.position.x > 3.25f && reverse_Num > 0) {
				reverse_Num--;
				// Each turn adds -0.01, so Move_y goes -0.07, -0.08, -0.09, -0.10.
				Move_y += Move_ksk;
				diff = (new Vector3 (GlobalCS.Player_x, GlobalCS.Player_y, 0f) - transform.position).normalized;
				// FromToRotation points local up at the player; the added 180° makes local down
				// face the player, which is the direction a negative Move_y travels.
				transform.rotation = Quaternion.FromToRotation (Vector3.up, diff);
				transform.eulerAngles += new Vector3 (0, 0, 180);
			} else if (transform.position.x < -9.45f && reverse_Num > 0) {
				reverse_Num--;
				Move_y += Move_ksk;
				diff = (new Vector3 (GlobalCS.Player_x, GlobalCS.Player_y, 0f) - transform.position).normalized;
				transform.rotation = Quaternion.FromToRotation (Vector3.up, diff);
				transform.eulerAngles += new Vector3 (0, 0, 180);
			}
			// Checked after the x tests, so a corner crossing can spend two turns in one update.
			if (transform.position.y > 7.36f && reverse_Num > 0) {
				reverse_Num--;
				Move_y += Move_ksk;
				diff = (new Vector3 (GlobalCS.Player_x, GlobalCS.Player_y, 0f) - transform.position).normalized;
				transform.rotation = Quaternion.FromToRotation (Vector3.up, diff);
				transform.eulerAngles += new Vector3 (0, 0, 180);
			} else if (transform.position.y < -7.36f && reverse_Num > 0) {
				reverse_Num--;
				Move_y += Move_ksk;
				diff = (new Vector3 (GlobalCS.Player_x, GlobalCS.Player_y, 0f) - transform.position).normalized;
				transform.rotation = Quaternion.FromToRotation (Vector3.up, diff);
				transform.eulerAngles += new Vector3 (0, 0, 180);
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
