/*
 * Counts timer down from 20, one step per GlobalUpDate_Enemy_Shot call, and scales by timer/20:
 * scale 1 at 20, 0.5 at 10, 0.05 at 1. At 0 it spawns Shot at its own x with y fixed at 50, then
 * unsubscribes and destroys itself.
 */
using UnityEngine;

public class BSShotSP_5_1_4effCS : MonoBehaviour
{
	float scale_xy;
	int timer;
	public GameObject Shot;
	private GameObject[]DummyObj;
	void Start ()
	{
		timer = 20;
		scale_xy = (float)timer;
		DummyObj = GlobalCS.DummyObj;
		transform.parent = DummyObj [0].transform;
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	void Run ()
	{
		if (timer == 0) {
			GameObject inst = Instantiate (Shot, new Vector3 (transform.position.x, 50.0f, 0.0f), transform.rotation) as GameObject;
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy (gameObject);
		} else {
			transform.localScale = new Vector3 (timer / scale_xy, timer / scale_xy, 1.0f);
		}
		timer--;
	}
}
