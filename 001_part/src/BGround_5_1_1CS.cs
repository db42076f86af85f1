/*
 * Scrolls down one unit per unpaused frame and loops by jumping back 250 every 250 frames. It is
 * destroyed outside stage 5.
 */
using UnityEngine;

public class BGround_5_1_1CS : MonoBehaviour {

	private float timer_y;

	// Use this for initialization
	void Start () {

		timer_y = 0;
	}
	
	// Update is called once per frame
	void Update () {

		if (GlobalCS.PauseFlag == false) {

			if (timer_y >= 250) {

				if(GlobalCS.STGStoryTime >= 2749)
				{

					timer_y++;
					this.transform.Translate (0, -1, 0);

					// Once STGStoryTime reaches 2749, the piece stops looping and keeps
					// descending. Another 255 frames take timer_y from 250 to 505, and then it is
					// destroyed.
					if(timer_y >= 250+255) //250+255
					{
						Destroy (gameObject);
					}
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
			if(GlobalCS.StageFlag != 5)
			{
				Destroy (gameObject);
			}
		}
	}
}
