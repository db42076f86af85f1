/*
 * Spawner that attaches itself under the first entry of GlobalCS.DummyObj and instantiates the
 * Shot prefab at its own position and local rotation. It then unsubscribes and destroys itself a
 * few unpaused ticks later.
 */
using UnityEngine;
using UnityEngine.UI;

public class BSShot5_1_1effCS : MonoBehaviour {			//敵ショット当り判定のスクリプト

	int timer;
	public GameObject Shot;
	GameObject[] DummyObj;

	void Start () {
		timer=0;
		DummyObj = GlobalCS.DummyObj;		//とりあえずグローバルにつかまって、探したダミーをキープ
		transform.parent = DummyObj[0].transform;	//ダミー'生き残った敵’の下につながる
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	void Run(){			//常に処理するメインループ

		if (GlobalCS.PauseFlag == false) {
			if (timer==0) {
				Instantiate (Shot,new Vector3 (transform.position.x, transform.position.y, transform.position.z),transform.localRotation);
			}
			// The check runs before the increment, so the object lives four unpaused ticks: timer
			// 0 spawns the shot and timer 3 removes it.
			if (timer >= 3) {
				GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
				Destroy (this.gameObject);
			}
			timer++;
		}
	}
}
