/*
 * Spawns Shot at this object's position and rotation on the fourth enemy-shot update, then
 * unsubscribes and destroys itself.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Audio;

public class ENShot_1_11effCS : MonoBehaviour {

	private int timer;

	public GameObject Shot;
	private GameObject[] DummyObj;

	void Start () {
		timer = 0;

		DummyObj = GlobalCS.DummyObj;
		this.transform.parent = DummyObj[0].transform;

		GlobalCS.GlobalUpDate_Enemy_Shot += new GlobalCS.Delegate(Run);
	}

	void Run () {
		if(timer >= 3){
			Instantiate(this.Shot, new Vector3(transform.position.x, transform.position.y, this.transform.position.z), transform.rotation);
			GlobalCS.GlobalUpDate_Enemy_Shot -= new GlobalCS.Delegate(Run);
			Destroy(this.gameObject);
		}
		timer++;
	}
}
