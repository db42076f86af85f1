/*
 * A one-shot spawner that moves itself under GlobalCS.DummyObj[0] and creates Shot at its own
 * position and local rotation on its first unpaused Run. On its fourth unpaused Run it
 * unsubscribes and destroys itself.
 */
using UnityEngine;

public class BSShot2_1_1effCS : MonoBehaviour {
	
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
		if (!GlobalCS.PauseFlag) {
			if (timer == 0) {
				Instantiate (Shot, new Vector3 (transform.position.x, transform.position.y, transform.position.z), transform.localRotation);
			}
			if (timer >= 3) {
					// A new Run delegate compares equal to the subscribed one by target and
					// method, so this removes the subscription made in Start.
					GlobalCS.GlobalUpDate_Enemy_Shot -= new GlobalCS.Delegate (Run);
					Destroy (gameObject);
			}
			
			timer ++;
		}
	}
}
