/*
 * Sits under GlobalCS.DummyObj[0] for three Run calls. On the fourth it spawns Shot at its
 * position and world rotation, unsubscribes and destroys itself.
 */
using UnityEngine;

public class BSShotSP_1_1effCS : MonoBehaviour {

	private int timer;
	public GameObject Shot;
	private GameObject[] DummyObj;

	// Use this for initialization
	void Start () {
		timer = 0;

		DummyObj = GlobalCS.DummyObj;
		transform.parent = DummyObj [0].transform;

		GlobalCS.GlobalUpDate_Enemy_Shot += new GlobalCS.Delegate(Run);
	}

	void Run () {
		// There is no pause check here, so timer advances on every Run call whatever
		// GlobalCS.PauseFlag is.
		if (timer >= 3) {
			Instantiate (Shot, new Vector3 (transform.position.x, transform.position.y, transform.position.z), transform.rotation);
			GlobalCS.GlobalUpDate_Enemy_Shot -= new GlobalCS.Delegate(Run);
			Destroy (gameObject);
		}
		timer ++;
	}
}
