/*
 * Delayed spawner parented under the first dummy object. On the fourth tick (timer 3) it spawns
 * Shot with its world rotation, then unsubscribes and destroys itself.
 */
using UnityEngine;

public class BSShotSP_4_1_7effCS : MonoBehaviour {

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
	/// Paused ticks also count toward the delay, because nothing checks PauseFlag.
	/// </summary>
	void Run(){
		if (timer >= 3) {
			Object.Instantiate(Shot,new Vector3(transform.position.x,transform.position.y,transform.position.z),transform.rotation);
			GlobalCS.GlobalUpDate_Enemy_Shot -=Run;
			Object.Destroy(gameObject);
			
		}
		timer++;
	}
}
