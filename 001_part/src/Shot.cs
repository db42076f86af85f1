using UnityEngine;

/// <summary>
/// Main shot. It moves 0.5 units up per tick in world space, ignoring rotation.
/// </summary>
public class Shot : MonoBehaviour {

	private GameObject[] DummyObj;                      // ゲーム画面移動ダミーオブジェクト

	private float move_x;							    // 移動方向_x
	private float move_y;							    // 移動方向_y

	// Use this for initialization
	void Start () {

		DummyObj = GlobalCS.DummyObj;

		// Parenting to DummyObj[0] makes the shot follow the moving field, along with its own
		// movement.
		transform.parent = DummyObj [0].transform;

        move_x = 0.0f;								    // 移動方向_xの初期化
		move_y = 0.5f;								    // 移動方向_yの初期化

		//　プレイヤーから生成位置を取得[入るタイミングを[global変数]]
		GlobalCS.GlobalUpDate_Player_Shot += Run;
		
	}
	
	// Update is called once per frame
	void  Run () {

		//【ここから】運用フレーム固定処理
			if (GlobalCS.PauseFlag == false) {

				// Position is added directly, so the spawn rotation does not affect the direction.
				transform.position += new Vector3(move_x, move_y, 0.0f);             // 現在位置から移動方向ベクトルの値に加える

				// ショットの現在位置座標を通知
				GlobalCS.Rounding_Pos(this.gameObject);

				// 当たり判定にフラグ立てと弾削除を実行
				atari();
			}
		//【ここまで】運用フレーム固定処理
	}

    //画面番外に出た、当たり判定を受けた場合の挙動フラグ立てと自らの削除を命令
	private void atari(){

		//　ショットがEnemyに当たった場合に削除　Scale_Z比で判定を取る
		if (transform.localScale.z <= 0.0f) {
			// 全体アップデートから削除
			GlobalCS.GlobalUpDate_Player_Shot -= Run;
			// Zero or negative z scale marks a hit. The hit and out-of-bounds checks can both
			// match on the same tick.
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
			// These bounds are wider than the ship's movement bounds, so shots leave the view
			// before being removed.
			GlobalCS.GlobalUpDate_Player_Shot -= Run;
			Destroy(gameObject);        // MyShotを削除
		}

    }
}
