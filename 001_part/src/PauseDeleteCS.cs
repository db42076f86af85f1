using UnityEngine;

public class PauseDeleteCS : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Removed once lives go below zero.
		if (GlobalCS.PlayerLifeNum <= -1) {
			Destroy(gameObject);
		}
	}
}
