/*
 * Delayed spawner under GlobalCS.DummyObj[0]. It waits for unpaused ticks, creates Shot when timer
 * equals 49, and unsubscribes and destroys itself at timer 50.
 */
using UnityEngine;
using UnityEngine.UI;

public class BSShot5_3_XeffCS : MonoBehaviour {			//敵ショット当り判定のスクリプト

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
			// Because timer starts at 0 and increments after the checks, the shot appears on the
			// fiftieth unpaused call and the object is removed on the next one.
			if (timer==49) {
				Instantiate (Shot,new Vector3 (transform.position.x, transform.position.y, transform.position.z),transform.localRotation);
			}
			if (timer >= 50) {
				GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
				Destroy (this.gameObject);
			}
			timer++;
		}
	}
}
