/*
 * Shrinking pre-shot effect. Its scale falls as timer / 20 from 1.0 toward 0.05, and on the 21st
 * tick it spawns Shot at its own x and y and rotation.
 */
using UnityEngine;

public class BSShotSP_5_6_1effCS : MonoBehaviour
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
			// Spawning, unhooking and destroying all happen on the same tick, so Shot appears
			// exactly as the effect disappears.
			Instantiate(Shot, new Vector3(transform.position.x, transform.position.y, 0f), transform.rotation);
			
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy(gameObject);
		}
		else
		{
			transform.localScale = new Vector3((float) timer/ scale_xy, (float) timer/ scale_xy, 1f);
		}
		timer = timer - 1;
	}
}
