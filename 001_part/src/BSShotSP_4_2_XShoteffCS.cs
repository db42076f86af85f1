using UnityEngine;

/// <summary>
/// Spawns one Shot with its local rotation on the first tick and destroys itself on the fourth.
/// Unlike its sibling spawners, it is not reparented and it ignores pause.
/// </summary>
public class BSShotSP_4_2_XShoteffCS : MonoBehaviour {

	int timer;
	public GameObject Shot;
	// Use this for initialization
	void Start () {
		timer = 0;
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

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
