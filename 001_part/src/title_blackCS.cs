/*
 * Fades a sprite in from alpha 0 to 1 over 30 frames, adding 1/30 each frame, then holds it fully
 * opaque.
 */
using UnityEngine;

public class title_blackCS : MonoBehaviour {
	private float color_black;
    private float time;
    private float time_2;

	void Start () {
        time = 30;
        time_2 = time;
        color_black = 0;
	}
	void Update () {
		if(time > 0)
        {
            time--;
            color_black += 1 / time_2;
            this.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, color_black);
        }
        else
        {
            this.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);
        }
	}
}
