using UnityEngine;

public class BGround_3_3CS : MonoBehaviour {

	private float timer_y;


	// Use this for initialization
	void Start () {

		timer_y = 0;
	}
	
	// Update is called once per frame
	void Update () {

		if (GlobalCS.PauseFlag == false) {

			// Scrolls down 250 units and then stops, with no loop.
			if (timer_y >= 250) {
			} else {
				timer_y++;
				this.transform.Translate (0, -1, 0);

			}
			// Removed as soon as the stage is no longer 3.
			if(GlobalCS.StageFlag != 3)
			{
				Destroy (gameObject);
			}
		}
	}

}
