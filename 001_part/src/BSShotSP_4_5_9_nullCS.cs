/*
 * Parents this object under GlobalCS.DummyObj[0], tilts it 15 degrees clockwise, then turns it
 * 0.25 degrees counterclockwise on each unpaused enemy-shot update until it destroys itself.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// ブラックスターライトリッター：SP4-5用
/// 生成基準クラス
/// </summary>
public class BSShotSP_4_5_9_nullCS : MonoBehaviour
{

	private GameObject[] DummyObj;

	int time;

	
	private void Start()
	{
		DummyObj = GlobalCS.DummyObj;
		transform.parent = DummyObj[0].transform;


		time = 0;

		transform.eulerAngles -= new Vector3(0, 0, 15);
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

		// The turn runs before the lifetime check, so 354 calls turn it 88.5 degrees in all,
		// ending 73.5 degrees counterclockwise of its start.
		transform.eulerAngles += new Vector3(0, 0, 0.25f);

		if (time > 352)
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
