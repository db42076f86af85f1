/*
 * Spawner that parents itself under GlobalCS.DummyObj[0], so that array needs at least one element
 * when Start runs. It creates Shot on the first unpaused tick and removes itself when timer
 * reaches 3.
 */
using UnityEngine;
using UnityEngine.UI;

public class BSShot5_2_1effCS : MonoBehaviour {			//敵ショット当り判定のスクリプト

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
			// Paused ticks skip the whole body, so pausing delays both the spawn and the removal.
			if (timer >= 3) {
				GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
				Destroy (this.gameObject);
			}
			timer++;
		}
	}
}
