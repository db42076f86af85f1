/*
 * Spawner that hangs under the first GlobalCS dummy object, instantiates Shot at its own position
 * and local rotation on the first call, and removes itself at timer 3.
 */
using UnityEngine;
using UnityEngine.UI;

public class BSShotSP_4_5_X_XShoteffCS : MonoBehaviour {			//敵ショット当り判定のスクリプト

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
	/// With no pause check here, all four calls count whether or not the game is paused.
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
