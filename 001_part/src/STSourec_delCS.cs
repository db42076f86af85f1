/*
 * Deletes its object a few enemy-shot update calls after Start, unsubscribing first.
 */
using UnityEngine;

public class STSourec_delCS : MonoBehaviour {

	private int timer;
	// Use this for initialization
	void Start () {
		timer = 0;
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	
	void Run () {
		if (timer >= 3) {
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy (this.gameObject);
		}
		timer += 1;
	}
}
