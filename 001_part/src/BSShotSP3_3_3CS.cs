/*
 * Enemy-type object used during boss attack 3, with 150 life. It moves along its own rotated axes
 * at a rank-dependent speed and mirrors its heading past two x bounds. It runs the base enter and
 * stay hit checks with DropItem, and leaves a delete effect when the attack ends.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class BSShotSP3_3_3CS : EnemyBaseCS {

	public GameObject DropItem;
	public GameObject Enemy_Delete_Effect_local;
	private float Coordinate_ang;
	private float tama_ANG;
	private Quaternion tama_rotation;

	// Use this for initialization
	void Start () {
		StartBase ();
		enemy_Life = 150;
		switch (TitleCS.rankSelect) {
		case 4:
			move_y = -0.06f;
			break;
		case 3:
			move_y = -0.08f;
			break;
		case 2:
			move_y = -0.1f;
			break;
		case 1:
		default:
			move_y = -0.125f;
			break;
		}
		GlobalCS.GlobalUpDate_Enemy += Run;
	}

	void Run () {
		if (GlobalCS.PauseFlag == false) {
			// Setting z to 360 minus z mirrors the heading across the vertical, so a 30 degree
			// heading becomes 330 and the sideways part of the motion reverses.
			if (transform.position.x >= 2.17f) {
				transform.eulerAngles = new Vector3 (0f, 0f, 360f - transform.localEulerAngles.z);
			} else if (transform.position.x <= -8.46f) {
				transform.eulerAngles = new Vector3 (0f, 0f, 360f - transform.localEulerAngles.z);
			}
			// Translate defaults to local space, so move_y follows the current rotation.
			transform.Translate (move_x, move_y, 0f);
			GlobalCS.Rounding_Pos (gameObject);
			atari ();
			atariStay2D ();

			if (GlobalCS.BossAttackNumber != 3) {
				Instantiate (Enemy_Delete_Effect_local, new Vector3 (transform.position.x, transform.position.y, 0f), transform.rotation);
				GlobalCS.GlobalUpDate_Enemy -= Run;
				Destroy (gameObject);
			}
		}
	}

	void atari()
	{
		OnTriggerEnter2DBase (Run, DropItem);
	}

	void atariStay2D()
	{
		OnTriggerStay2DBase (Run, DropItem);
	}

}
