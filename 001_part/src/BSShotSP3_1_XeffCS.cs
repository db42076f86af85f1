/*
 * Spawns the Shot prefab once, on its first unpaused enemy-shot tick, at its own position and
 * local rotation. It unsubscribes and destroys itself once timer reaches 3.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class BSShotSP3_1_XeffCS : MonoBehaviour {

	private int timer;
	public GameObject Shot; 
	private GameObject[] DummyObj;
	// Use this for initialization
	void Start () {
		timer = 0;
		DummyObj = GlobalCS.DummyObj;
		// Requires at least one entry in GlobalCS.DummyObj.
		transform.parent = DummyObj[0].transform;
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	void Run () {
		if (GlobalCS.PauseFlag == false) {
			if (timer == 0) {
				Instantiate (Shot, new Vector3 (transform.position.x, transform.position.y, transform.position.z), transform.localRotation);
			}
			if (timer >= 3) {
				GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
				Destroy (gameObject);
			}
			timer++;
		}
	}
}
