/*
 * Scrolls a tilted background piece down one unit per unpaused frame while it sways on y and z,
 * and jumps it back 250 after every 250 frames so it loops. Once STGStoryTime reaches 1000, the
 * next jump is followed by spawning BGraund_4_2 with this piece's position and rotation, and this
 * piece is removed. Leaving stage 4 also removes it.
 */
using UnityEngine;

public class BGround_4_1_1CS : MonoBehaviour {

	private float timer_y;
	private float angles_y;
	private float angles_z;

	private bool y_angles_Flag;
	private bool z_angles_Flag;

	public GameObject BGraund_4_2;

	// Use this for initialization
	void Start () {

		timer_y = 0;

		angles_y = this.transform.localEulerAngles.y;
		angles_z = this.transform.localEulerAngles.z;

		y_angles_Flag = true;
		z_angles_Flag = true;
	}
	
	// Update is called once per frame
	void Update () {

		if (GlobalCS.PauseFlag == false) {

			if (timer_y >= 250) {

				if(GlobalCS.STGStoryTime >= 1000)
				{
					// Jumping back before spawning places the successor at the reset position, not
					// at the bottom of the scroll.
					this.transform.Translate (0, 250, 0);
					Instantiate (BGraund_4_2, new Vector3 (this.transform.position.x, this.transform.position.y, this.transform.position.z), this.transform.rotation);
					Destroy (gameObject);
				}
				else
				{
					timer_y = 0;
					this.transform.Translate (0, 250, 0);
				}
			
			} else {

				//ゆらゆら
				if(angles_y <= 10.5f && y_angles_Flag == true)
				{
					angles_y = angles_y + 0.05f;
				}
				else
				{
					y_angles_Flag = false;
				}

				if(angles_y >= -10.5f && y_angles_Flag == false)
				{
					angles_y = angles_y - 0.05f;
				}
				else
				{
					y_angles_Flag = true;
				}

				if(angles_z <= 10.5f && z_angles_Flag == true)
				{
					angles_z = angles_z + 0.05f;
				}
				else
				{
					z_angles_Flag = false;
				}

				if(angles_z >= -10.5f && z_angles_Flag == false)
				{
					angles_z = angles_z - 0.05f;
				}
				else
				{
					z_angles_Flag = true;
				}

				// Each angle bounces between about -10.5 and 10.5 in steps of 0.05. When an
				// increase goes past the bound, the flag flips and the next check steps it back
				// down in the same frame. Starting from 0, reaching the bound takes about 210
				// frames.
				this.transform.eulerAngles = new Vector3 (27f, angles_y, angles_z);

				timer_y++;
				// Translate works in local space, so this one-unit step follows the current tilt
				// rather than world down.
				this.transform.Translate (0, -1, 0);

			}

			if(GlobalCS.StageFlag != 4)
			{
				Destroy (gameObject);
			}
		}
	}
}
