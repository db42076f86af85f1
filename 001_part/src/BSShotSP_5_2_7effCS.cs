/*
 * Parents itself to GlobalCS.DummyObj[0] and, on the first GlobalUpDate_Enemy_Shot call,
 * instantiates Shot at its own position and local rotation. On the fourth call (timer 3) it
 * unsubscribes and is destroyed.
 */
using UnityEngine;

public class BSShotSP_5_2_7effCS : MonoBehaviour
{
	int timer;
	public GameObject Shot;
	private GameObject[]DummyObj;
	void Start ()
	{
		timer = 0;
		DummyObj = GlobalCS.DummyObj;
		transform.parent = DummyObj [0].transform;
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	void Run ()
	{
		if (timer == 0) {
			GameObject inst = Instantiate (Shot, new Vector3 (transform.position.x, transform.position.y, transform.position.z), transform.localRotation) as GameObject;
		}
		if (timer >= 3) {
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy (gameObject);
		}
		timer++;
	}
}
