/*
 * Large beam for boss attack 1, with teihen and takasa 3.0. It raises the Sound_ShotBeam flag and
 * starts at zero scale. Each unpaused tick it grows toward full size and sets shot_enabled once
 * grown, then runs Rounding_Pos, the speak-flag check and the trigger check. Its move speeds are
 * zero and this Run applies no movement of its own.
 */
using UnityEngine;

public class BSShotSP_5_6_1CS : ENShotBase_BigBeamCS
{
	// Use this for initialization
	void Start () 
	{
		GLSoundCS.Sound_ShotBeam = true;
		// ひげきの幅
		teihen = 3.0f;
		// 範囲の高さ
		takasa = 3.0f;
		
		StartBase();
		
		Move_x = 0f;
		Move_y = 0f;
		
		// 削除までの時間
		deleteTime = 1500;
		
		x_localScale = 1f;
		
		GlobalCS.GlobalUpDate_Enemy_Shot += Run;
		
		transform.localScale = new Vector3(0f, 0f, 1f);
	}
	
	
	void Run()
	{
		if(!GlobalCS.PauseFlag)
		{
			// 徐々に引き延ばす
			// 溜めてから打つ　条件を満たしたら引き延ばす
			// この時は、相手から離れてよけれるように、当たり判定と設置位置を調整する
			if(TriggerStartTime >= ShotStartTrigger)
			{
				transform.localScale = new Vector3(1f, 1f, 1f);
				shot_enabled = true;
			}
			else
			{	// だんだーん伸びる処理
				transform.localScale = new Vector3(TriggerStartTime / ShotStartTrigger, TriggerStartTime / ShotStartTrigger, 1f);
				TriggerStartTime = TriggerStartTime + 1;
			}
			
			GlobalCS.Rounding_Pos(gameObject);
			
			if(GlobalCS.SpeakFlag)
			{
				Shot_ExtinctionBase(Run);
			}
			
			EnterTrigger();
			
			// Once the boss attack number is no longer 1, the beam unhooks and destroys itself on
			// its next unpaused tick.
			if(GlobalCS.BossAttackNumber != 1)
			{
				GlobalCS.GlobalUpDate_Enemy_Shot -= Run;
				Destroy(gameObject);
			}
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
