/*
 * Emitter parented under DummyObj[0] that replaces itself with a Shot instance at its position and
 * rotation after a short count of enemy-shot updates.
 */
using UnityEngine;

public class ENShot_4_7_1effCS : MonoBehaviour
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
		// First true on the fourth call; Run is removed from the event before Destroy.
		if(timer >= 3){
			Instantiate( Shot, new Vector3(this.transform.position.x, this.transform.position.y, this.transform.position.z), this.transform.localRotation );
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy(this.gameObject);
		}

		timer++;
	}

}
