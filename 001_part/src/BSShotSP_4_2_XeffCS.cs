/*
 * Short-lived spawner. It reparents under the first dummy object, spawns one Shot on its first
 * tick and removes itself on its fourth tick.
 */
using UnityEngine;

public class BSShotSP_4_2_XeffCS : MonoBehaviour {

	int timer;
	public GameObject Shot;
	GameObject[] DummyObj;
	// Use this for initialization
	void Start () {
		timer = 0;
		DummyObj = GlobalCS.DummyObj;
		transform.parent = DummyObj[0].transform;
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	/// <summary>
	/// There is no pause check, so the timer keeps running while the game is paused.
	/// </summary>
	void Run(){
		if(timer == 0){
			Object.Instantiate(Shot,new Vector3(transform.position.x,transform.position.y,transform.position.z),transform.localRotation);
		}
		if (timer >= 3) {
			GlobalCS.GlobalUpDate_Enemy_Shot -=Run;
			Object.Destroy(gameObject);
		}
		timer++;
	}
}
