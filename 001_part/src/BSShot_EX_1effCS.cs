/*
 * Pre-shot warning effect parented under the first dummy object. Once four unpaused ticks have
 * counted, it spawns Shot at its full position, keeping z, with its rotation, then unhooks and
 * destroys itself.
 */
using UnityEngine;

public class BSShot_EX_1effCS : MonoBehaviour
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
		// Paused ticks neither advance timer nor spawn, so a pause delays the shot.
		if(!GlobalCS.PauseFlag)
		{
			// 発射前の予兆のエフェクト
			if (timer >= 3)
			{
				Instantiate(Shot, new Vector3(transform.position.x, transform.position.y, transform.position.z), transform.rotation);
				GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
				Destroy(gameObject);
			}
			
			timer = timer + 1;
		}
	}
}
