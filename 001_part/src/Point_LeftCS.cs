using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Anchor that follows the ship 1 unit to the left once power reaches 10.
/// </summary>
public class Point_LeftCS : MonoBehaviour {

	// 自立変数
	private float move_x;											// 移動する向き_x
	private float move_y;											// 移動する向き_y

	// Use this for initialization
	void Start () {

		// 自立変数の初期化
		move_x = 0.0f;												// 移動する向きの初期化
		move_y = 0.0f;												// 移動する向きの初期化

		//　Playerの座標通知受け取り宣言
		GlobalCS.GlobalUpDate_Player_Shot += Run;

	}

	// Update is called once per frame
	void Run () {
		
		// 戦闘指針が5で最大数の時
		if (GlobalCS.PowerSUM >= 10) {					

			// Player座標を受信してアンテナ位置を調整する
			move_x = GlobalCS.Player_x - 1.0f;            										// Player_x座標に-1
			// Reads the GlobalCS coordinates that the ship publishes. If the ship has not yet run
			// this tick, the previous values are used.
			move_y = GlobalCS.Player_y;											// Player_y座標をそのまま継ぐ

			// Below power 10 the anchor is moved off the field to (-11, 8).
			transform.position = new Vector3(move_x, move_y, 0.0f);

		}else{
			// アンテナをフィールドの四面に逃がす
			transform.position = new Vector3(-11.0f, 8.0f, 0.0f);
		}
	}
}
