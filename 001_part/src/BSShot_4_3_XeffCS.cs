using UnityEngine;

/// <summary>
/// Short-lived spawner. It reparents under the first dummy object, spawns one Shot on its first
/// tick and removes itself on its fourth tick.
/// </summary>
public class BSShot_4_3_XeffCS : MonoBehaviour {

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

	void Run(){
		// Paused ticks neither spawn nor advance the timer.
		if(!GlobalCS.PauseFlag){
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
}
