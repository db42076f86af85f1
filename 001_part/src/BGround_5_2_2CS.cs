using UnityEngine;

public class BGround_5_2_2CS : MonoBehaviour {

	private float timer_y;


	// Use this for initialization
	void Start () {

		timer_y = 0;
	}
	
	// Update is called once per frame
	void Update () {

		if (GlobalCS.PauseFlag == false) {

			// Scrolls 550 units in one pass, with no loop, and then removes itself.
			if (timer_y >= 250+250+50) {
					Destroy (gameObject);
			} else {
				timer_y++;
				this.transform.Translate (0, -1, 0);

			}
			// Removed as soon as the stage is no longer 5.
			if(GlobalCS.StageFlag != 5)
			{
				Destroy (gameObject);
			}
		}
	}
}
