using UnityEngine;
using UnityEngine.UI;

public class ConfSECS : MonoBehaviour {
	

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Row 1 of the options menu; cyan while only highlighted, white once chosen.
		if (OptionCanvasCS.ConfigAll_Select_pos_y == 1) {
			if (OptionCanvasCS.ConfigAll_Select == false) {
				GetComponent<SpriteRenderer> ().color = new Color (0f, 1, 1, 1);
			} else {
				GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			}

		} else {
			GetComponent<SpriteRenderer>().color = new Color(1f,1,1,0.3f);
		}
	}
}
