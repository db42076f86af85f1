/*
 * Shows a sprite at full opacity for 180 frames, fades it, and destroys its object; Start also
 * sets a 60 fps target.
 */
using UnityEngine;

public class CreditScreenCS : MonoBehaviour
{
	//今のタイマー数
	private float timer;
	private float timer_color;
	private float Change_Color;
	
	// Use this for initialization
	void Start ()
	{
		GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
		timer = 0.0f;
		timer_color = 0.0f;
		Change_Color = 1.0f;

	        Application.targetFrameRate = 60;   //処理速度を60fpsに設定 
	}
	
	// Update is called once per frame
	void Update () {

		// From frame 180 the alpha drops by 1/30 each frame and reaches 0 at frame 211. Frame 240
		// still falls in this range, so the object is destroyed on frame 241.
		if (timer >= 180 && timer <= 240)
		{
			GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, Change_Color);
			Change_Color = 1.0f-timer_color/30f;
			timer_color++;
		}

				else if (timer >= 240)
				{
				GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
				Destroy(gameObject);
				}
		timer ++;
	}
}
