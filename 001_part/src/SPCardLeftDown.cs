using UnityEngine;

/// <summary>
/// Cut-in sprite sliding diagonally from (18, 21) down-left; it ignores the pause flag.
/// </summary>
public class SPCardLeftDown : MonoBehaviour {

	private float move_x;
	private float move_y;
	// Use this for initialization
	void Start () {
		move_x = 18f;
		move_y = 21f;
	}
	
	// Update is called once per frame
	void Update () {
		transform.position = (new Vector3(move_x,move_y,0f));
		move_x = move_x - 0.2f;
		move_y = move_y - 0.2f;
		// At 0.2 per frame it travels 42 units in x, so it is destroyed after about 210 frames.
		if(move_x <= -24f){
			Destroy(gameObject);
		}
	}
}
