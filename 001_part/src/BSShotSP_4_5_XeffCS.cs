/*
 * Spawner attached under GlobalCS.DummyObj[0] that creates one Shot immediately on its first
 * update and unsubscribes and destroys itself once timer reaches 3.
 */
using UnityEngine;
using UnityEngine.UI;

public class BSShotSP_4_5_XeffCS : MonoBehaviour {			//敵ショット当り判定のスクリプト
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
		if (timer==0) {
			Instantiate (Shot,new Vector3 (transform.position.x, transform.position.y, transform.position.z),transform.localRotation);
		}
		// Unsubscribing first keeps the shared event from invoking Run on the destroyed object.
		if (timer >= 3) {
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy (this.gameObject);
		}
		timer++;

}}
