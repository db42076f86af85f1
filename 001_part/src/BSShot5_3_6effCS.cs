/*
 * Spawner under the first GlobalCS dummy object. It instantiates Shot at its own position on the
 * first unpaused tick and unsubscribes and destroys itself once timer reaches 3.
 */
using UnityEngine;
using UnityEngine.UI;

public class BSShot5_3_6effCS : MonoBehaviour {			//敵ショット当り判定のスクリプト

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
			// The spawn test uses equality, so Shot is created exactly once, at timer 0.
			if (timer >= 3) {
				GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
				Destroy (this.gameObject);
			}
			timer++;
		}
	}
}
