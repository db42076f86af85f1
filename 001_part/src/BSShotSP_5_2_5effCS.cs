/*
 * Delayed spawner parented under GlobalCS.DummyObj[0]. On the fourth GlobalUpDate_Enemy_Shot call
 * (timer 3) it instantiates Shot with its world rotation, then unsubscribes and destroys itself in
 * that same call.
 */
using UnityEngine;

public class BSShotSP_5_2_5effCS : MonoBehaviour
{
	int timer;
	public GameObject Shot;
	private GameObject[]DummyObj;
	void Start ()
	{
		timer = 0;
		DummyObj = GlobalCS.DummyObj;
		transform.parent = DummyObj [0].transform;
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	void Run ()
	{
		if (timer >= 3) {
			GameObject inst = Instantiate (Shot, new Vector3 (transform.position.x, transform.position.y, transform.position.z), transform.rotation) as GameObject;
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy (gameObject);
		}
		timer++;
	}
}
