using UnityEngine;
using UnityEngine.UI;

public class ConfBGMCS : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Row 0 of the options menu; cyan while only highlighted, white once the entry is chosen.
		if (OptionCanvasCS.ConfigAll_Select_pos_y == 0) {
			if (OptionCanvasCS.ConfigAll_Select == false) {
				GetComponent<SpriteRenderer> ().color = new Color (0f, 1, 1, 1);
			} else {
				GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			}

		} else {
			// Unselected rows are dimmed to 30 percent opacity.
			GetComponent<SpriteRenderer>().color = new Color(1f,1,1,0.3f);
		}
	}
}
