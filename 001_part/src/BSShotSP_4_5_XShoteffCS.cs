/*
 * Spawner parented under GlobalCS.DummyObj[0] that creates Shot on its first call and unsubscribes
 * and destroys itself when timer reaches 3.
 */
using UnityEngine;
using UnityEngine.UI;

public class BSShotSP_4_5_XShoteffCS : MonoBehaviour {			//敵ショット当り判定のスクリプト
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
	/// This Run does not check GlobalCS.PauseFlag, so timer advances, and the object removes
	/// itself, even while paused.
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
