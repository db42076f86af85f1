/*
 * Each frame, moves this object to (5, -20) while paused and back to its starting position
 * otherwise.
 */
using UnityEngine;

public class SpeakLayerCS : MonoBehaviour {
    float _x;
    float _y;
	void Start () {

        _x = transform.position.x;
        _y = transform.position.y;
    }
	
	// Update is called once per frame
	void Update () {
        if (GlobalCS.PauseFlag)
        {
            transform.position = new Vector3(5, -20, 0);
        }
        else
        {

            transform.position = new Vector3(_x, _y, 0);

        }
    }
}
