/*
 * Moves a non-homing sub shot on each global shot update along its own up axis, so the angle given
 * at spawn sets its path. It unsubscribes and destroys itself once its z scale is ≤ 0 or it leaves
 * x −10 to 4.5 or y −9.5 to 11.5.
 */
using UnityEngine;

public class Shot_Sub_2CS : MonoBehaviour {

    private GameObject[] DummyObj;                      // ゲーム画面移動ダミーオブジェクト

    private float move_x;							    // 移動方向_x
    private float move_y;							    // 移動方向_y

    GameObject nearObj;

    // Use this for initialization
    void Start()
    {

        DummyObj = GlobalCS.DummyObj;

        transform.parent = DummyObj[0].transform;

        //　プレイヤーから生成位置を取得[入るタイミングを[global変数]]
        GlobalCS.GlobalUpDate_Player_Shot += Run;

    }

    // Update is called once per frame
    void Run()
    {

        //【ここから】運用フレーム固定処理
        if (GlobalCS.PauseFlag == false)
        {
            // Speed follows the current slow state every frame: 0.5 when slow, 0.75 otherwise.
            // Switching mid-flight changes speed but not direction.
            if (GlobalCS.Player_Slow == 1.0f)
            {
                move_y = 0.5f;
            }
            else
            {
                move_x = 0.0f;								    // 移動方向_xの初期化
                move_y = 0.75f;								    // 移動方向_yの初期化
            }
            // move_x is only ever 0, so motion is purely along local up.
            transform.Translate(move_x, move_y, 0.0f);							// 現在位置から移動方向ベクトルの値に加える

            // ショットの現在位置座標を通知
            GlobalCS.Rounding_Pos(this.gameObject);

            // 当たり判定にフラグ立てと弾削除を実行
            atari();
        }
        //【ここまで】運用フレーム固定処理
    }

    //画面番外に出た、当たり判定を受けた場合の挙動フラグ立てと自らの削除を命令
    private void atari()
    {

        //　ショットがEnemyに当たった場合に削除　Scale_Z比で判定を取る
        if (transform.localScale.z <= 0.0f)
        {
            // 全体アップデートから削除
            GlobalCS.GlobalUpDate_Player_Shot -= Run;
            Destroy(gameObject);
        }
        //　ショットがEnemyに当たった場合に削除　Scale_Z比で判定を取る
        if (transform.localScale.z <= 0.0f)
        {
            // 全体アップデートから削除
            GlobalCS.GlobalUpDate_Player_Shot -= Run;
            Destroy(gameObject);
        }
        // ショット削除
        if (transform.position.y <= -9.5f || transform.position.y >= 11.5f || transform.position.x <= -10.0f || transform.position.x >= 4.5f)
        {
            // Unsubscribe before Destroy so Run is not called on the destroyed object.
            GlobalCS.GlobalUpDate_Player_Shot -= Run;
            Destroy(gameObject);        // MyShotを削除
        }

    }
}
