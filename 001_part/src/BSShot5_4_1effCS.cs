/*
 * Spawner that parents itself under the first entry of GlobalCS.DummyObj and instantiates Shot
 * once on the first unpaused tick. It unsubscribes and destroys itself when timer reaches 3.
 */
using UnityEngine;
using UnityEngine.UI;

public class BSShot5_4_1effCS : MonoBehaviour {			//敵ショット当り判定のスクリプト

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
			// The spawned shot takes this object's local rotation, so the aim set by the creator
			// passes through to the bullet.
			if (timer==0) {
				Instantiate (Shot,new Vector3 (transform.position.x, transform.position.y, transform.position.z),transform.localRotation);
			}
			if (timer >= 3) {
				GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
				Destroy (this.gameObject);
			}
			timer++;
		}
	}
}
