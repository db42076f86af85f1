using UnityEngine;

public class BGround_1_1CS : MonoBehaviour {

	private float timer_y;

	// Use this for initialization
	void Start () {
		
		timer_y = 0;
	}
	
	// Update is called once per frame
	void Update () {

		if (GlobalCS.PauseFlag == false) {

			// Scrolls down 1 unit per unpaused frame and jumps back 250 after 250 frames, so the
			// loop repeats seamlessly.
			if (timer_y >= 250) {
				timer_y = 0;
				this.transform.Translate (0, 250, 0);
		
			} else {
				timer_y++;
				this.transform.Translate (0, -1, 0);

			}
			// Removed as soon as the stage is no longer 1.
			if(GlobalCS.StageFlag != 1)
			{
				Destroy (gameObject);
			}

		}

	}
}
