using UnityEngine;
using UnityEngine.UI;

public class ConfBombCS : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Bomb is key binding row 1; selected shows yellow, otherwise dimmed.
		if (OptionCanvasCS.KeyConfSelect_y == 1) {
			GetComponent<SpriteRenderer> ().color = new Color (1f, 1, 0, 1);
		} else {
			GetComponent<SpriteRenderer>().color = new Color(1f,1,1,0.3f);
		}
	}
}
