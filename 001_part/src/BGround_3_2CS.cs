/*
 * Scrolls down one unit per unpaused frame and jumps back 250 after every 250 frames, so the piece
 * loops in place; it is destroyed as soon as the stage is not 3.
 */
using UnityEngine;

public class BGround_3_2CS : MonoBehaviour {

	private float timer_y;
	public GameObject BGraund_3_3;

	// Use this for initialization
	void Start () {

		timer_y = 0;
	}
	
	// Update is called once per frame
	void Update () {

		if (GlobalCS.PauseFlag == false) {

			if (timer_y >= 250) {

				// Once STGStoryTime reaches 3749, the end of a cycle spawns BGraund_3_3 at a fixed
				// position and removes this piece instead of looping.
				if(GlobalCS.STGStoryTime >= 3749)
				{
					Instantiate (BGraund_3_3, new Vector3 (-52, -113, 121), this.transform.rotation);
					Destroy (gameObject);
				}
				else
				{
					timer_y = 0;
					this.transform.Translate (0, 250, 0);
				}
			} else {
				timer_y++;
				this.transform.Translate (0, -1, 0);

			}
			if(GlobalCS.StageFlag != 3)
			{
				Destroy (gameObject);
			}
		}
	}
}
