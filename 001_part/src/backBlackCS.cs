using UnityEngine;

public class backBlackCS : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The dark backdrop stays only while a name entry is active.
		if (GlobalCS.repNameSelectFlag == false && GlobalCS.rankNameSelectFlag == false) {
			Destroy (gameObject);
		}
	}
}
