/*
 * Enemy shot that, after the base setup, takes a 0.055 hit radius and a rank-based downward step
 * value, then runs the base update, the conversation fade-out and the hit check on each unpaused
 * enemy-shot update.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// ブラックスターライトリッター：X星弾プレハブ用
/// </summary>
public class BSShotSP_4_4_X_XShotCS : ENShotBaseCS
{

	private void Start()
	{
		StartBase();

		//自分の当たり判定座標(半径)
		ENshot_r = 0.055f;

		// Higher rank values give smaller steps: rank 4 sets Move_y to -0.035, the default case
		// -0.05.
		switch (TitleCS.rankSelect)
		{
			case 4://最難関
				Move_x = 0.0f;
				Move_y = -0.035f;
				break;
			case 3://難しい
				Move_x = 0.0f;
				Move_y = -0.04f;
				break;
			case 2://普通
				Move_x = 0.0f;
				Move_y = -0.045f;
				break;
			default://簡単
				Move_x = 0.0f;
				Move_y = -0.05f;
				break;
		}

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

		RunBase();

		//会話中は時間経過で消える処理
		if (GlobalCS.SpeakFlag == true)
			Shot_ExtinctionBase(Run);

		EnterTrigger();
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
