/*
 * Moves a homing sub shot on each global shot update. At spawn it picks the nearest object tagged
 * Enemy, once. Homing applies while that target still exists, the player is slow and homing is
 * allowed: the shot turns toward the target and advances 0.5 along its own up axis. Otherwise it
 * flies at 0.75 per frame. It unsubscribes and is destroyed when marked hit or out of bounds.
 */
using UnityEngine;
using UnityEngine.UI;

public class Shot_SubCS : MonoBehaviour {

	private GameObject[] DummyObj;                      // ゲーム画面移動ダミーオブジェクト

	private float move_x;							    // 移動方向_x
	private float move_y;							    // 移動方向_y

	GameObject nearObj;                                 // タグ指定で、最も近いコライダが取得

	// Use this for initialization
	void Start () {

		DummyObj = GlobalCS.DummyObj;

		transform.parent = DummyObj [0].transform;

		// The target is chosen only once, so later enemies are never picked. A destroyed target
		// compares equal to null in Unity, which ends homing.
		nearObj = serchTag (gameObject, "Enemy");
		
		//　プレイヤーから生成位置を取得[入るタイミングを[global変数]]
		GlobalCS.GlobalUpDate_Player_Shot += Run;

	}

	// Update is called once per frame
	void  Run () {
		
		//【ここから】運用フレーム固定処理
		if (GlobalCS.PauseFlag == false) {

			// During replay the recorded slow state overwrites the global Player_Slow every frame,
			// so homing follows the recording.
			if (GlobalCS.repstart == true) {
				if (GlobalCS.StoryTime < GlobalCS.repPlayer_Slow.Count - 3) {
					if (GlobalCS.repPlayer_Slow [GlobalCS.StoryTime.ToString ()] == 0.0f) {
						GlobalCS.Player_Slow = 0.0f;
					} else {
						GlobalCS.Player_Slow = 1.0f;
					}
				}
			}

			if(nearObj != null && GlobalCS.Player_Slow == 1.0f && GlobalCS.NoHoming == false){                     // 敵が存在し、かつ、低速時
				Vector3 dir = (nearObj.transform.position - transform.position).normalized;	// ターゲットへのベクトル
				transform.rotation = Quaternion.FromToRotation (Vector3.up, dir);			// アップベクトルをターゲット方向に向けて傾きセット

				move_y = 0.5f;
			}else{																// 敵が存在しないか、あるいは高速時
				move_x = 0.0f;								    // 移動方向_xの初期化
				move_y = 0.75f;								    // 移動方向_yの初期化
			}

			// Translate moves in local space, so after the rotation above the step heads toward
			// the target. When homing stops, the last rotation is kept.
			transform.Translate (move_x, move_y, 0.0f);

			// ショットの現在位置座標を通知
			GlobalCS.Rounding_Pos(this.gameObject);

			// 当たり判定にフラグ立てと弾削除を実行
			atari();
		}
		//【ここまで】運用フレーム固定処理
	}

	// タグが付いた敵のうち最も近いものを返す関数
	private GameObject serchTag(GameObject nowObj, string tagName){
		
		//タグ指定したオブジェクトの配列を取得
		GameObject[] gameObjects = GameObject.FindGameObjectsWithTag(tagName);

		//taggingのオブジェクトと自身のオブジェクト間の距離を測定し、最も近いオブジェクトを選び格納する
		float tmpDis = 0;         //距離用の一時変数
		// Zero doubles as "nothing found yet". Null is returned when no object has the tag.
		float nearDis = 0;        //最も近いオブジェクトの距離
		GameObject targetObj =  null;  //オブジェクトを入れる箱

		foreach(GameObject obs in gameObjects){
			//taggingオブジェクトと自分のオブジェクトの距離を取得
			tmpDis = Vector3.Distance(obs.transform.position, nowObj.transform.position);

			//もし、nullだったら又は一時的な箱の距離が近かったら
			if(nearDis == 0 || nearDis > tmpDis){
				//一時的な箱に距離を入れる
				nearDis = tmpDis;

				//オブジェクトを入れる
				targetObj = obs;
			}
		}
		//一番近かったオブジェクトを返す
		return targetObj;
	}

	//画面番外に出た、当たり判定を受けた場合の挙動フラグ立てと自らの削除を命令
	private void atari(){

		//　ショットがEnemyに当たった場合に削除　Scale_Z比で判定を取る
		if (transform.localScale.z <= 0.0f) {
			// 全体アップデートから削除
			GlobalCS.GlobalUpDate_Player_Shot -= Run;
			Destroy(gameObject);
		}
		//　ショットがEnemyに当たった場合に削除　Scale_Z比で判定を取る
		if (transform.localScale.z <= 0.0f) {
			// 全体アップデートから削除
			GlobalCS.GlobalUpDate_Player_Shot -= Run;
			Destroy(gameObject);
		}
		// ショット削除
		if (transform.position.y <= -9.5f || transform.position.y >= 11.5f || transform.position.x <= -10.0f || transform.position.x >= 4.5f) {
			GlobalCS.GlobalUpDate_Player_Shot -= Run;
			Destroy(gameObject);        // MyShotを削除
		}

	}
}
