/*
 * Shows the current dialogue text. Start saves the object's position. Each frame, while paused, it
 * parks the object at (5, -20) and hides the canvas's "StoryText" child. Otherwise it restores the
 * position and copies GlobalCS.SpeakContent into that child.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpeakCanvasCS : MonoBehaviour {

    public Canvas canvas;
    Text target;
    float _x;
    float _y;
	void Start () {

        _x = transform.position.x;
        _y = transform.position.y;
    }
	
	// Update is called once per frame
	void Update () {
		if(GlobalCS.PauseFlag)
        {
            transform.position = new Vector3(5, -20, 0);
            // Only direct children of the canvas are searched; without a "StoryText" child nothing
            // is hidden or updated.
            foreach (Transform item in canvas.transform)
            {

                if (item.name == "StoryText")
                {
                    target = item.gameObject.GetComponent<Text>();
                    target.gameObject.SetActive(false);
                }

            }
        }
        else
        {
            transform.position = new Vector3(_x, _y, 0);

            foreach (Transform item in canvas.transform)
            {
                if (item.name == "StoryText")
                {
                    target = item.gameObject.GetComponent<Text>();
                    target.text = GlobalCS.SpeakContent;
                    target.gameObject.SetActive(true);
                }

            }
        }
	}
}
