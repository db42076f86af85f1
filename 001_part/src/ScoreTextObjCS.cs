using UnityEngine;

public class ScoreTextObjCS : MonoBehaviour {
	int time;
	float pos_y;
	// Use this for initialization
	void Start () {
		pos_y = 0.01f;
		time = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// Removed after about ten frames.
		if (time >= 10 && time <= 11) {
			Destroy (gameObject);
		}
		time += 1;
	}
}
