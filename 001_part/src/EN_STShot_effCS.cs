/*
 * Shows an effect that fades in while shrinking. It starts fully transparent at scale 10 under the
 * first dummy object. For 90 enemy-shot update calls it raises alpha and lowers the scale, then
 * unsubscribes and destroys itself.
 */
using UnityEngine;

public class EN_STShot_effCS : MonoBehaviour {
	
	private int timer;
	private int timer_2;
	private float color;
	private float Scale_xy;
	private float Scale_xy_2;
	private GameObject[] DummyObj; //ダミーオブジェクト
	
	// Use this for initialization
	void Start () {
		
		Scale_xy = 10f;
		Scale_xy_2 = 10f;
		timer = 90;
		// timer_2 keeps the starting count of 90 so the shrink step stays constant while timer
		// counts down.
		timer_2 = timer;
		color = 0.0f;
		
		DummyObj = GlobalCS.DummyObj;
		(gameObject.transform).parent = DummyObj [0].transform;
		
		GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	
	void Run () {
		if (timer <= 0) {
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy (this.gameObject);
		} else {
			// Alpha rises 0.05 per call, so the sprite is about opaque after 20 calls and is then
			// held at 1.
			if (color <= 1f) {
				color = color + 0.05f;
				GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, color);
			} else {
				GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			}
			
			timer--;
			// Each call subtracts 10/90, about 0.111, so the scale is near 0 when timer reaches 0.
			Scale_xy_2 = Scale_xy_2 - Scale_xy / timer_2;
			
			transform.localScale = new Vector3 (Scale_xy_2, Scale_xy_2, 1f);
		}
	}
}
