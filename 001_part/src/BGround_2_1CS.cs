using UnityEngine;

public class BGround_2_1CS : MonoBehaviour {

	private float timer_y;

	// Use this for initialization
	void Start () {

		timer_y = 0;
	}
	
	// Update is called once per frame
	void Update () {

		if (GlobalCS.PauseFlag == false) {

			// Same 250-frame loop as the other looping backgrounds.
			if (timer_y >= 250) {
				timer_y = 0;
				this.transform.Translate (0, 250, 0);

			} else {
				timer_y++;
				this.transform.Translate (0, -1, 0);

			}
			// Removed as soon as the stage is no longer 2.
			if(GlobalCS.StageFlag != 2)
			{
				Destroy (gameObject);
			}

		}

	}
}
