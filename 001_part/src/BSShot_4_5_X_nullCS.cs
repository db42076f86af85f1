using UnityEngine;

/// <summary>
/// Timer object parented under the first dummy object. It counts unpaused ticks and destroys itself
/// once time passes 152, which is on the 154th unpaused tick.
/// </summary>
public class BSShot_4_5_X_nullCS : MonoBehaviour {
	GameObject[] DummyObj;
	int time;
	// Use this for initialization
	void Start () {
		DummyObj = GlobalCS.DummyObj;
		transform.parent = DummyObj[0].transform;
		time = 0;
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	
	void Run () {
		if (!GlobalCS.PauseFlag) {
		
			if (time > 152) {
				GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
				Destroy(gameObject);
			} else {
				time++;
			}
		}
	}
}
