/*
 * Parents itself under the first GlobalCS.DummyObj object, counts unpaused enemy-shot updates and
 * removes itself on the 104th one.
 */
using UnityEngine;
public class BSShotSP_EX_7_1_nullCS : MonoBehaviour {
	GameObject[] DummyObj;

	int time;
	float _local_Angles;
	void Start () {
		DummyObj = GlobalCS.DummyObj;
		transform.parent = DummyObj[0].transform;

		time = 0;
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	void Run () {
		if (!GlobalCS.PauseFlag) 
		{
			if (time > 100 + 2) {
				GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
				Destroy(gameObject);
			} else {
				time++;
			}
		}
	}
}
