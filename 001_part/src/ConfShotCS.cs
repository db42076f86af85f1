using UnityEngine;
using UnityEngine.UI;

public class ConfShotCS : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Shot is key binding row 0; selected shows yellow, otherwise dimmed.
		if (OptionCanvasCS.KeyConfSelect_y == 0) {
			GetComponent<SpriteRenderer> ().color = new Color (1f, 1, 0, 1);
		} else {
			GetComponent<SpriteRenderer>().color = new Color(1f,1,1,0.3f);
		}
	}
}
