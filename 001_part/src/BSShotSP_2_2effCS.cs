/*
 * Moves under GlobalCS.DummyObj[0] and counts Run calls. At the fourth call it spawns Shot at its
 * position and world rotation, then unsubscribes and destroys itself.
 */
using UnityEngine;

public class BSShotSP_2_2effCS : MonoBehaviour {
	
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
		// Timer is checked before it is incremented, so the values 0, 1 and 2 pass without a
		// spawn.
		if (timer >= 3) {
			Instantiate (Shot, new Vector3 (transform.position.x, transform.position.y, transform.position.z), transform.rotation);
			GlobalCS.GlobalUpDate_Enemy_Shot -= new GlobalCS.Delegate(Run);
			Destroy (gameObject);
		}
		timer ++;
	}
}
