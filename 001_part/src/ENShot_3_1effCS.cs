/*
 * Delayed spawner kept under the shared dummy root. It creates Shot at its own position and local
 * rotation, then leaves the update event and destroys itself.
 */
using UnityEngine;

public class ENShot_3_1effCS : MonoBehaviour
{
	public GameObject Shot;
	int timer;
	GameObject[] DummyObj;
	// Use this for initialization
	void Start () {
		timer = 0;
		DummyObj = GlobalCS.DummyObj;
		this.transform.parent = DummyObj[0].transform;
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	
	void Run()
	{
		// Timer is 0, 1 and 2 on the first three calls, so the spawn comes on the fourth call;
		// paused frames count too.
		if(timer >= 3){

			Instantiate( Shot, new Vector3(this.transform.position.x, this.transform.position.y, this.transform.position.z), this.transform.localRotation );
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy(this.gameObject);		
		}

		timer++;
	}

}
