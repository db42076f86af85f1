/*
 * Spawns a delayed shot. Start puts the object under the first shared dummy object and subscribes
 * Run to the global enemy-shot update. On the fourth call it creates Shot at its own position,
 * unsubscribes and destroys itself.
 */
using UnityEngine;

public class ENShot_5_1effCS : MonoBehaviour {

	private int timer;
	public GameObject Shot;
	private GameObject[] DummyObj; //ダミーオブジェクト
								   // Use this for initialization
	void Start(){
		timer = 0;
		DummyObj = GlobalCS.DummyObj;
		(gameObject.transform).parent = DummyObj [0].transform;

		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	
	void Run () {
		if (timer >= 3) {
			Instantiate (Shot, new Vector3 (this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z), gameObject.transform.localRotation);
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy(this.gameObject);
		}
		timer += 1;
	}
}
