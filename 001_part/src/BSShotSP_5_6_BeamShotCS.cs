/*
 * Thin, tall beam (teihen 0.5, takasa 27) with deleteTime 150 that raises the Sound_ShotBeam_3
 * flag. It exists only during boss attack 1. Each unpaused tick calls RunBase with its own Run
 * handler, then the speak-flag and trigger checks.
 */
using UnityEngine;

public class BSShotSP_5_6_BeamShotCS : ENShotBase_BigBeamCS
{
	
	// Use this for initialization
	void Start () 
	{	
		GLSoundCS.Sound_ShotBeam_3 = true;
		// ひげきの幅
		teihen = 0.5f;
		// 範囲の高さ
		takasa = 27f;
		
		StartBase();
		
		Move_x = 0f;
		Move_y = 0f;
		
		// 削除までの時間
		deleteTime = 150;
		
		x_localScale = 1f;
		
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
		
		// あんまいらない
		if(GlobalCS.BossAttackNumber != 1)
		{
			GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
			Destroy(gameObject);
		}
	}
	
	
	void Run()
	{
		if(!GlobalCS.PauseFlag)
		{
			RunBase(Run);
		
			if(GlobalCS.SpeakFlag)
			{
				Shot_ExtinctionBase(Run);
			}
			
			EnterTrigger();
		}
	}
	
	// いろんなな条件でゲームをクリアするかオーバーするかを判定
	// とかく判定はここに集中させる
	void EnterTrigger()
    {
		if(!GlobalCS.PauseFlag)
		{
			OnTriggerEnter2DBase(Run);
		}
	}
	
}
