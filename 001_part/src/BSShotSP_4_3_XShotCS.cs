using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// ブラックスターライトリッター：X星弾プレハブ用
/// </summary>
public class BSShotSP_4_3_XShotCS : ENShotBase_BigBeamCS
{

	// Start is called before the first frame update
	private void Start()
	{
		GLSoundCS.Sound_ShotBeam_3 = true; //サウンド：ビーム
		teihen = 0.15f; //底辺の長さ半分
		takasa = 26.0f; //高さ　

		StartBase();

		Move_x = 0.0f;
		Move_y = 0.0f;
		deleteTime = 150;
		x_localScale = 0.3f;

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

		// The base update runs before the talk fade and the hit check, so a shot destroyed there
		// still goes on to the lines below in this frame.
		RunBase(Run);


		//会話中は時間経過で消える処理
		if (GlobalCS.SpeakFlag == true)
			Shot_ExtinctionBase(Run);

		EnterTrigger();

		//終了検知
		if (GlobalCS.BossAttackNumber != 5)
		{
			// Unsubscribe before Destroy so the shared update no longer calls Run on a destroyed
			// object.
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy(gameObject);
		}

	}

	// ぶつかり判定
	private void EnterTrigger()
    {
		//一時停止リターン
		if (GlobalCS.PauseFlag == true)
			return;

		OnTriggerEnter2DBase(Run);
	}

}
