/*
 * Pre-shot effect that is parented under the first shared dummy object and hooked into the global
 * enemy-shot tick. On its first tick it spawns Shot at its own x and y with z set to 0, then it
 * removes itself.
 */
using UnityEngine;

public class BSShotSP_5_4_1effCS : MonoBehaviour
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
		
		// Reached on the fourth tick (timer 0, 1, 2, 3). Run is unhooked before Destroy so the
		// event stops calling it.
		if (timer >= 3)
        {	
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy(gameObject);
		}
		
		timer = timer + 1;
	}
}
