/*
 * Parents itself under GlobalCS.DummyObj[0] and counts unpaused global shot ticks, then removes
 * itself once time passes 152.
 */
using UnityEngine;

public class BSShot_4_3_X_nullCS : MonoBehaviour {
	
	GameObject[] DummyObj;
	
	int time;

	// Use this for initialization
	void Start () {
		DummyObj = GlobalCS.DummyObj;
		//敵の子オブジェクトにする
		this.transform.parent = DummyObj[0].transform;
		
		time = 0;

		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}
	
	void Run(){
		//カウントして削除判定
		if(!GlobalCS.PauseFlag){
			// time reaches 153 on the 153rd counted tick, so the object is removed on the 154th.
			if (time > 152) {
				GlobalCS.GlobalUpDate_Enemy_Shot -= Run;			//メソッド削除
				
				Destroy(this.gameObject);					//削除する
			} else {
				time++;
			}
		}
	}
}
