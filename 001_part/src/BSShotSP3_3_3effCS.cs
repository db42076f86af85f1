/*
 * Spawns the Shot prefab at its own position and local rotation on the first enemy-shot update,
 * then unsubscribes and destroys itself on the fourth.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class BSShotSP3_3_3effCS : MonoBehaviour {

	private int timer;
	public GameObject Shot; 
	private GameObject[] DummyObj;
	// Use this for initialization
	void Start () {
		timer = 0;
		DummyObj = GlobalCS.DummyObj;
		transform.parent = DummyObj[0].transform;
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	void Run () {
		// This Run has no pause check, so timer advances and the Shot can spawn even while paused.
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
