/*
 * A shot that travels and then bursts. Each unpaused Run calls RunBase, Shot_ExtinctionBase while
 * GlobalCS.SpeakFlag is set, and the trigger check, then counts up. When the count reaches 50 it
 * spawns nine Shot2 at random angles at its position, unsubscribes and destroys itself.
 */
using UnityEngine;

public class BSShotSP_1_2CS : ENShotBaseCS {
	
	public GameObject Shot2;
	/// <summary>
	/// Counts unpaused calls since Start and goes back to 0 only at the burst.
	/// </summary>
	private int timer;
	private Quaternion tama_rotation;
	private float Coordinate_ang;

	// Use this for initialization
	void Start () {
		timer = 0;

		StartBase ();
		
		ENshot_r = 0.5f;
		switch (TitleCS.rankSelect) {
		case 4:
			Move_x = 0.0f;
			Move_y = -0.080f;
			break;
		case 3:
			Move_x = 0.0f;
			Move_y = -0.100f;
			break;
		case 2:
			Move_x = 0.0f;
			Move_y = -0.120f;
			break;
		default:
			Move_x = 0.0f;
			Move_y = -0.150f;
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
			// Timer reaches 50 after fifty increments, so the burst fires on the 51st unpaused
			// call.
			if (timer >= 50) {
				timer = 0;
				for (int i = 0; i <= 8; i++) {
					// Seeding with StoryTime + i, for i from 0 to 8, gives each of the nine shots
					// its own repeatable angle. The integer overload of Range returns a whole
					// value from 0 to 359.
					Random.InitState(GlobalCS.StoryTime + i);
					float center_ang = Random.Range(0, 360);
					tama_rotation.eulerAngles = new Vector3 (0, 0, center_ang);
					Instantiate (Shot2, new Vector3 (transform.position.x, transform.position.y, 0), tama_rotation);
				}
				GlobalCS.GlobalUpDate_Enemy_Shot -= new GlobalCS.Delegate(Run);
				Destroy (gameObject);
			} else {
				timer ++;
			}
		}
	}

	void EnterTrigger(){
		if (!GlobalCS.PauseFlag) {
			OnTriggerEnter2DBase (new GlobalCS.Delegate (Run));
		}
	}
}
