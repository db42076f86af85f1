/*
 * Shrinking pre-shot effect. Over 20 ticks it scales down from full size, then spawns Shot at its
 * own x and y with its own rotation and removes itself.
 */
using UnityEngine;

public class BSShotSP_5_5_1effCS : MonoBehaviour
{
	float scale_xy;
	
	int timer;
	public GameObject Shot;
	GameObject[] DummyObj;
	
	void Start()
	{
		timer = 20;
		scale_xy = (float) timer;
		DummyObj = GlobalCS.DummyObj;
		transform.parent = DummyObj[0].transform;
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	
	
	void Run()
    {
		if (timer == 0)
        {
			Instantiate(Shot, new Vector3(transform.position.x, transform.position.y, 0f), transform.rotation);
			
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy(gameObject);
		}
		else
		{
			// Scale is timer / 20: 1.0 on the first tick, 0.95 on the next, down to 0.05 at timer
			// 1. Timer 0 spawns the shot instead, on tick 21.
			transform.localScale = new Vector3((float) timer/ scale_xy, (float) timer/ scale_xy, 1f);
		}
		timer = timer - 1;
	}
}
