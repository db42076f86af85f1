/*
 * Parents this object under the first entry of GlobalCS.DummyObj, then counts unpaused enemy-shot
 * updates and unsubscribes and destroys itself once the count passes 152.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// ブラックスターライトリッター：SP4-3用
/// X星弾
/// 生成基準クラス
/// </summary>
public class BSShotSP_4_3_X_nullCS : MonoBehaviour
{

	private GameObject[] DummyObj;

	int time;

	
	private void Start()
	{
		DummyObj = GlobalCS.DummyObj;
		transform.parent = DummyObj[0].transform;


		time = 0;

		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	/// <summary>
	/// 実行処理
	/// </summary>
	private void Run()
	{

		//一時停止リターン
		if (GlobalCS.PauseFlag == true)
			return;

		// time reaches 153 after 153 counted updates, so removal happens on the 154th unpaused
		// update.
		if (time > 152)
		{

			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy(gameObject);
		}
		else
		{
			time++;
		}
	}
}
