/*
 * Spawns Shot after a delay. The object moves under the first dummy object and joins the
 * enemy-shot update. Calls with timer 0, 1 and 2 do nothing; the call with timer 3 creates Shot at
 * this position, unsubscribes and destroys the spawner.
 */
using UnityEngine;

public class ENShot_EX_1effCS : MonoBehaviour {
	
	private int timer;
	public GameObject Shot;
    private GameObject[] DummyObj; //ダミーオブジェクト
								   // Use this for initialization
	void Start()
    {
        timer = 0;
        DummyObj = GlobalCS.DummyObj;
        (gameObject.transform).parent = DummyObj[0].transform;

		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
    }

    void Run()
    {
		if (timer >= 3) {
			Instantiate(Shot, new Vector3(this.gameObject.transform.position.x, this.gameObject.transform.position.y, this.gameObject.transform.position.z), gameObject.transform.localRotation);
			// Unsubscribing before Destroy stops the static event from calling Run on this
			// component after it is gone.
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy(this.gameObject);
		}
		timer += 1;
    }
}
