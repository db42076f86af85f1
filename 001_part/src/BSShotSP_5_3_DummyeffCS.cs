/*
 * Spawn effect that shrinks over 20 broadcast calls and then spawns one Shot at its x and y, with
 * z set to 0, before removing itself. It parents itself under the first dummy holder.
 */
using UnityEngine;

public class BSShotSP_5_3_DummyeffCS : MonoBehaviour {
	// リファレンス取得、設定
	public GameObject Shot;
	GameObject[] DummyObj;
	float scale_xy;
	int timer;
	
	// Use this for initialization
	void Start () {
		timer = 20;
		
		// Kept as a float so that timer/scale_xy below is float division.
		scale_xy = timer;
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
			
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy (this.gameObject);
		}else{
			// Scale falls in steps of 0.05: 20 gives 1.0, 19 gives 0.95 and 1 gives 0.05.
			this.transform.localScale= new Vector3( timer/scale_xy ,timer/scale_xy , 1 );
		}
		timer--;
	}
}
