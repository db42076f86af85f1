/*
 * Spawns Shot at its own position with its world rotation once timer reaches 3, after sitting
 * under GlobalCS.DummyObj[0]. It then unsubscribes Run and destroys itself.
 */
using UnityEngine;

public class BSShotSP_2_1effCS : MonoBehaviour {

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
		// Timer counts every Run call, paused or not, so Shot appears on the fourth call.
		if (timer >= 3) {
			Instantiate (Shot, new Vector3 (transform.position.x, transform.position.y, transform.position.z), transform.rotation);
			GlobalCS.GlobalUpDate_Enemy_Shot -= new GlobalCS.Delegate(Run);
			Destroy (gameObject);
		}
		timer ++;
	}
}
