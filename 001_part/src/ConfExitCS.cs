/*
 * Highlights this sprite when OptionCanvasCS's shared config-menu row index is 3, and hovering the
 * mouse moves that index here, so Update and the other row sprites follow it.
 */
using UnityEngine;
using UnityEngine.UI;

public class ConfExitCS : MonoBehaviour {
	
    
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (OptionCanvasCS.ConfigAll_Select_pos_y == 3) {
			if (OptionCanvasCS.ConfigAll_Select == false) {
				// Cyan while the row is only highlighted; white once ConfigAll_Select is true;
				// faded elsewhere.
				GetComponent<SpriteRenderer> ().color = new Color (0f, 1, 1, 1);
			} else {
				GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			}
		} else {
			GetComponent<SpriteRenderer>().color = new Color(1f,1,1,0.3f);
		}

    }

	void OnMouseOver(){
		OptionCanvasCS.ConfigAll_Select_pos_y = 3;
		OptionCanvasCS.CnfSel_Timer = 0;
		GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
	}

}
