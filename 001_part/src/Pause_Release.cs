using UnityEngine;

public class Pause_Release : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Removed when the pause ends.
		if(GlobalCS.PauseFlag == false){
			Destroy(gameObject);
		}
	}
}
