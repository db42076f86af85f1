/*
 * Loops a downward-scrolling background piece every 250 unpaused frames while in stage 6.
 */
using UnityEngine;

public class BGround_EX_1CS : MonoBehaviour {

	private float timer_y;
	public GameObject BGraund_EX_2;

	// Use this for initialization
	void Start () {

		timer_y = 0;
	}
	
	// Update is called once per frame
	void Update () {

		if (GlobalCS.PauseFlag == false) {

			if (timer_y >= 250) {

				// Once STGStoryTime reaches 4450, the end of a cycle spawns BGraund_EX_2 at a
				// fixed position and removes this piece instead of looping.
				if(GlobalCS.STGStoryTime >= 4450)
				{
					Instantiate (BGraund_EX_2, new Vector3 (-52, -113, 121), this.transform.rotation);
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
			if(GlobalCS.StageFlag != 6)
			{
				Destroy (gameObject);
			}
		}
	}
}
