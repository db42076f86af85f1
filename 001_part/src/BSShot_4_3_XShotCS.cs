/*
 * Sets up a stationary, thin and very tall big-beam shot with deleteTime 150. It is driven by the
 * global shot tick while not paused and is removed early once the boss attack number is no longer
 * 6.
 */
using UnityEngine;

public class BSShot_4_3_XShotCS : ENShotBase_BigBeamCS
{
	// Use this for initialization
	void Start ()
	{
		GLSoundCS.Sound_ShotBeam_3 = true;
		
		teihen = 0.15f;	//弾当たり判定の底辺
		takasa = 26f;	//弾当たり判定の高さ
		
		StartBase();
		
		Move_x = 0;
		Move_y = 0;	//落下速度

		deleteTime = 150;

		x_localScale = 0.3f;
		
		//各プレハブメソッド登録用
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
		
	}
	
	//UpDate
	void Run ()
	{
		if(!GlobalCS.PauseFlag){
			//基本装備
			RunBase (Run);
			//会話で消滅設定
			if (GlobalCS.SpeakFlag == true) {
				Shot_ExtinctionBase(Run);
			}
			EnterTrigger();

			// This check sits inside the pause check, so a pause also holds off this removal.
			if (GlobalCS.BossAttackNumber != 6) {
				GlobalCS.GlobalUpDate_Enemy_Shot -= Run;			//メソッド削除
				Destroy (gameObject);						//削除する
			}
		}
	}
	
	void EnterTrigger(){
		if(!GlobalCS.PauseFlag){
			OnTriggerEnter2DBase(Run);
		}
	}
}
