/*
 * Spawns one Shot at its own position and local rotation on its first global shot tick, then
 * unhooks and destroys itself. Start parents it under GlobalCS.DummyObj[0].
 */
using UnityEngine;

public class BSShotSP3_4_1effCS : MonoBehaviour {

	//弾のタイミング用カウンター
	int timer;

	public GameObject Shot;			//弾の装備

	GameObject[] DummyObj;

	// Use this for initialization
	void Start () {
		timer = 0;

		//ボスの子オブジェクトにする
		DummyObj = GlobalCS.DummyObj;	
		this.transform.parent = DummyObj[0].transform;
		
		//メソッド登録
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	void Run(){
		if (timer == 0) {
			Instantiate (Shot, new Vector3(transform.position.x,	transform.position.y, transform.position.z), transform.localRotation);
		}
		//カウントして削除判定
		if (timer >= 3) {

			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;			//メソッド削除
			Destroy (this.gameObject);					//削除する
		}
		
		// Ticks 0 to 3 run, so it is removed on its fourth tick, and it counts even while paused.
		timer++;
	}
}
