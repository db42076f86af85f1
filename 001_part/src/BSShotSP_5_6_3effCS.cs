/*
 * Pre-shot effect parented under the first dummy object. It spawns Shot at its x and y with z 0 on
 * its first global tick, then unhooks and destroys itself on the fourth.
 */
using UnityEngine;

public class BSShotSP_5_6_3effCS : MonoBehaviour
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
		
		// Timer goes 0, 1, 2, 3; the spawn happens only at 0 and removal at 3.
		if (timer >= 3)
        {	
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy(gameObject);
		}
		
		timer = timer + 1;
	}
}
