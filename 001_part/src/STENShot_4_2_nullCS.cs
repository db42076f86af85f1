/*
 * Object parented under the shared dummy root that counts unpaused enemy-shot updates and removes
 * itself once the count passes 102.
 */
using UnityEngine;

public class STENShot_4_2_nullCS : MonoBehaviour
{
	GameObject[] DummyObj;
	int time;
	void Start () {
		DummyObj = GlobalCS.DummyObj;
		this.transform.parent = DummyObj[0].transform;

		time = 0;
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	
	void Run()
	{
		if(!GlobalCS.PauseFlag){

			// Time reaches 103 after 103 unpaused calls, so the 104th call destroys it.
			if(time > 102){
				GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
				Destroy(this.gameObject);
			} else {
				time++;
			}
		}
	}
}
