/*
 * Spawns one copy of Shot at this object's position and local rotation when timer is 49, then
 * unsubscribes and destroys itself once timer reaches 50, after parenting itself under
 * GlobalCS.DummyObj[0].
 */
using UnityEngine;

/// <summary>
/// 
/// ブラックスターライトリッター
/// SP4-4
/// X星　出現エフェクト
/// 
/// </summary>
public class BSShotSP_4_4_XeffCS : MonoBehaviour
{
	[Header("表示物（インスペクター）：敵ショット")]
	public GameObject Shot;

	int timer;

	private GameObject[] DummyObj;

	/// <summary>
	/// 初期化
	/// </summary>
	private void Start()
	{

		timer = 0;
		DummyObj = GlobalCS.DummyObj;
		transform.parent = DummyObj[0].transform;

		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
	}

	/// <summary>
	/// 実行処理
	/// </summary>
	private void Run()
	{
		//49フレーム目に生成する
		if (timer == 49)
		{
			
			Instantiate(Shot, new Vector3(transform.position.x, transform.position.y, transform.position.z), transform.localRotation);

		}


		//便宜上生成の次フレームで削除する
		if (timer >= 50)
		{

			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy(gameObject);
		}
		timer++;

	}


}
