/*
 * Short-lived spawner that parents itself under the first dummy holder and counts calls from the
 * enemy-shot broadcast. It spawns one Shot at its position on the 50th call, then unsubscribes and
 * destroys itself on the 51st.
 */
using UnityEngine;

public class BSShotSP_5_2_XeffCS : MonoBehaviour {
	//basic 
	int timer;

	// リファレンス取得、設定
	public GameObject Shot;
	GameObject[] DummyObj;

	// Use this for initialization
	void Start () {
		timer = 0;

		//取得
		DummyObj = GlobalCS.DummyObj;

		//ダミー
		this.transform.parent = DummyObj[0].transform;
		//アップデイト

		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	//毎度ながらの～、実行する処理
	void Run () {

		// Run never checks GlobalCS.PauseFlag, so the count advances on every broadcast.
		if ( timer == 49 ){
			Instantiate (Shot,new Vector3(this.transform.position.x,this.transform.position.y,this.transform.position.z), this.transform.localRotation);
		}

		if ( timer >= 50){
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy (this.gameObject);
		}
		timer++;
	}
}
