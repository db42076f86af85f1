/*
 * Fades a sprite out from alpha 1 to 0 over 30 frames, 1/30 each frame, then destroys its
 * GameObject the next frame.
 */
using UnityEngine;

public class title_whiteCS : MonoBehaviour {
	float color_white;
    float time;
    float time_2;

	void Start () {
        time = 30;
        time_2 = time;
        color_white = 1;
	}
	void Update () {
	    if(time > 0)
        {
            time--;
            color_white -= 1 / time_2;
            this.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, color_white);
        }
        else
        {
            this.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
            Destroy(gameObject);
        }
	}
}
