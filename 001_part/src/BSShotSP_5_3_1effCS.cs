/*
 * Spawner that parents itself under the first dummy holder and spawns one Shot on its first
 * broadcast call, at its x and y with z set to 0. It removes itself on the fourth call.
 */
using UnityEngine;

public class BSShotSP_5_3_1effCS : MonoBehaviour {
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

		if ( timer == 0 ){
			Instantiate (Shot,new Vector3(this.transform.position.x,this.transform.position.y,0), this.transform.rotation);
		}
		
		if ( timer >= 3){
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy (this.gameObject);
		}
		timer++;
	}
}
