/*
 * Spawner that parents itself under the first dummy object, instantiates Shot on its first update
 * and deletes itself at timer 3.
 */
using UnityEngine;
using UnityEngine.UI;

public class BSShotSP_5_1_1effCS : MonoBehaviour {			//敵ショット当り判定のスクリプト

	int timer;
	public GameObject Shot;
	GameObject[] DummyObj;

	void Start () {
		timer=0;
		DummyObj = GlobalCS.DummyObj;		//とりあえずグローバルにつかまって、探したダミーをキープ
		transform.parent = DummyObj[0].transform;	//ダミー'生き残った敵’の下につながる
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	/// <summary>
	/// Run ignores GlobalCS.PauseFlag, so the four-call lifetime also runs down during pause.
	/// </summary>
	void Run(){			//常に処理するメインループ
		if (timer==0) {
			Instantiate (Shot,new Vector3 (transform.position.x, transform.position.y, transform.position.z),transform.localRotation);
		}
		if (timer >= 3) {
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy (this.gameObject);
		}
		timer++;

}}
