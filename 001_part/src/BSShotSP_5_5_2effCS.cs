/*
 * Pre-shot effect parented under the first dummy object. It spawns Shot at its x and y with z 0 on
 * its first global tick, then unhooks and destroys itself on the fourth.
 */
using UnityEngine;

public class BSShotSP_5_5_2effCS : MonoBehaviour
{
	int timer;
	public GameObject Shot;
	GameObject[] DummyObj;
	
	void Start()
	{
		timer = 0;
		DummyObj = GlobalCS.DummyObj;
		transform.parent = DummyObj[0].transform;
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	
	
	void Run()
    {
		if (timer == 0)
        {
			Instantiate(Shot, new Vector3(transform.position.x, transform.position.y, 0f), transform.rotation);
		}
		
		// Timer goes 0, 1, 2, 3, so the object lasts four ticks and spawns only on the first.
		if (timer >= 3)
        {	
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy(gameObject);
		}
		
		timer = timer + 1;
	}
}
