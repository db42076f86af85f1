/*
 * Spawner parented under DummyObj[0] that, after a few enemy-shot updates, instantiates Shot at
 * its position and rotation, then detaches Run and destroys itself.
 */
using UnityEngine;

public class STENShot_2_1effCS : MonoBehaviour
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
		// Reached on the fourth call, with timer counting 0, 1, 2 and then 3.
		if(timer >= 3){
			Instantiate( Shot, new Vector3(this.transform.position.x, this.transform.position.y, this.transform.position.z), this.transform.localRotation );
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy(this.gameObject);
		}

		timer++;
	}

}
