/*
 * Parents itself under GlobalCS.DummyObj[0] and does nothing but count unpaused updates. It
 * destroys itself once time passes 102.
 */
using UnityEngine;

public class BSShotSP_2_1_nullCS : MonoBehaviour {

	private GameObject[] DummyObj;
	private int time;
	// Use this for initialization
	void Start () {
		DummyObj = GlobalCS.DummyObj;
		transform.parent = DummyObj [0].transform;
		time = 0;

		GlobalCS.GlobalUpDate_Enemy_Shot += new GlobalCS.Delegate(Run);
	}
	
	void Run () {
		if (!GlobalCS.PauseFlag) {
						// Time reaches 103 on the 103rd unpaused call, so destruction happens on
						// the 104th.
						if (time > 102) {
								GlobalCS.GlobalUpDate_Enemy_Shot -= new GlobalCS.Delegate (Run);
								Destroy (gameObject);
						} else {
								time++;
						}
				}
	}
}
