/*
 * Drives the boss's phase sequence by watching the shared GlobalCS.BossAttackNumber counter and
 * setting up the matching phase once each time the counter changes. Even values 14 down to 2, and
 * the value 1, start a named spell card. Odd values 13 down to 3 start a non-spell attack, and 0
 * ends the fight. Each setup writes shared GlobalCS fields, raises a GLSoundCS flag and
 * instantiates prefabs at the boss position GlobalCS.Boss_x, Boss_y. The method must be called
 * repeatedly, because comparing against the remembered old_BossAttackNumber is what turns a
 * counter change into a single setup.
 */
using UnityEngine;

public partial class MainSTGStoryCS : MonoBehaviour {
	////////////////////////////////////
	/// Function
	////////////////////////////////////
	
	// Boss_Main_EX
	void BossMain_EX(){
		// Only a counter change since the last call passes this test, so each phase's prefabs are
		// created once rather than on every call. The branches below test distinct values and only
		// branch 0 alters the counter (to -1, which matches nothing), so at most one branch runs
		// per call, and values outside 0 to 14 run none. For spell cards BossSpellNumber is half
		// the counter: for example, 10 gives 5 with Boss_SPEX_03. Value 1 gives 0, and it neither
		// sets BossEffectSet nor spawns circles, so the previous phase's effect value stays.
		if( old_BossAttackNumber != GlobalCS.BossAttackNumber ){

			// 当前头目攻击数 == 14
			if( GlobalCS.BossAttackNumber == 14 ){
				
				// 函数调用
				GLSoundCS.Sound_SpellCardStart = true;

				// 打开zone预制件
				Instantiate(Zone,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// 头目符卡数
				GlobalCS.BossSpellNumber = 7;

				// BossSpellName
				GlobalCS.BossSpellName = "砲撃「ダブルビーム砲」";
				
				// Boss_SPEX_01预制件
				Instantiate(Boss_SPEX_01,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);

				// BossEffectSet
				GlobalCS.BossEffectSet = true;

				// Boss_circle预制件
				Instantiate(Boss_circle,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);

				// Spell_Card_Circle预制件
				Instantiate(Spell_Card_Circle,new Vector3(1.0f,-7.0F,0.0F),transform.rotation);

				// Spell_Card_LeftDown预制件
				Instantiate(Spell_Card_LeftDown,new Vector3(18.0f,21.0F,0.0F),transform.rotation);

				// Spell_Card_RightUp预制件
				Instantiate(Spell_Card_RightUp,new Vector3(-24.0f,-21.0F,0.0F),transform.rotation);
			}

			// 当前头目攻击数 == 13
			if( GlobalCS.BossAttackNumber == 13 ){
				
				// 函数调用
				GLSoundCS.Sound_BossDeathFlag = true;

				// 打开zone预制件
				Instantiate(Zone,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// BossSpellName
				GlobalCS.BossSpellName = string.Empty;

				// Boss_EX_02预制件
				Instantiate(Boss_EX_02,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// BossEffectSet
				GlobalCS.BossEffectSet = false;
			}

		    // 当前头目攻击数 == 12
			if( GlobalCS.BossAttackNumber == 12 ){
				
				// 函数调用
				GLSoundCS.Sound_SpellCardStart = true;

				// 打开zone预制件
				Instantiate(Zone,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// 头目符卡数
				GlobalCS.BossSpellNumber = 6;
				
				// BossSpellName
				GlobalCS.BossSpellName = "狙撃「スナイパー イン ザ レイン」";
				
				// Boss_SPEX_02预制件
				Instantiate(Boss_SPEX_02,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// BossEffectSet
				GlobalCS.BossEffectSet = true;
				
				// Boss_circle预制件
				Instantiate(Boss_circle,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// Spell_Card_Circle预制件
				Instantiate(Spell_Card_Circle,new Vector3(1.0f,-7.0F,0.0F),transform.rotation);
				
				// Spell_Card_LeftDown预制件
				Instantiate(Spell_Card_LeftDown,new Vector3(18.0f,21.0F,0.0F),transform.rotation);
				
				// Spell_Card_RightUp预制件
				Instantiate(Spell_Card_RightUp,new Vector3(-24.0f,-21.0F,0.0F),transform.rotation);
			}

			// 当前头目攻击数 == 11
			if( GlobalCS.BossAttackNumber == 11 ){
				
				// 函数调用
				GLSoundCS.Sound_BossDeathFlag = true;

				// 打开zone预制件
				Instantiate(Zone,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// BossSpellName
				GlobalCS.BossSpellName = string.Empty;
				
				// Boss_EX_03预制件
				Instantiate(Boss_EX_03,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// BossEffectSet
				GlobalCS.BossEffectSet = false;
			}

			// 当前头目攻击数 == 10
			if( GlobalCS.BossAttackNumber == 10 ){
				
				// 函数调用
				GLSoundCS.Sound_SpellCardStart = true;

				// 打开zone预制件
				Instantiate(Zone,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// 头目符卡数
				GlobalCS.BossSpellNumber = 5;
				
				// BossSpellName
				GlobalCS.BossSpellName = "核弾「EXよ!私は帰ってきたー!」";
				
				// Boss_SPEX_03预制件
				Instantiate(Boss_SPEX_03,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// BossEffectSet
				GlobalCS.BossEffectSet = true;
				
				// Boss_circle预制件
				Instantiate(Boss_circle,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// Spell_Card_Circle预制件
				Instantiate(Spell_Card_Circle,new Vector3(1.0f,-7.0F,0.0F),transform.rotation);
				
				// Spell_Card_LeftDown预制件
				Instantiate(Spell_Card_LeftDown,new Vector3(18.0f,21.0F,0.0F),transform.rotation);
				
				// Spell_Card_RightUp预制件
				Instantiate(Spell_Card_RightUp,new Vector3(-24.0f,-21.0F,0.0F),transform.rotation);
			}

			// 当前头目攻击数 == 9
			if( GlobalCS.BossAttackNumber == 9 ){
				
				// 函数调用
				GLSoundCS.Sound_BossDeathFlag = true;

				// 打开zone预制件
				Instantiate(Zone,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// BossSpellName
				GlobalCS.BossSpellName = string.Empty;
				
				// Boss_EX_04预制件
				Instantiate(Boss_EX_04,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// BossEffectSet
				GlobalCS.BossEffectSet = false;
			}

		    // 当前头目攻击数 == 8
			if( GlobalCS.BossAttackNumber == 8 ){
				
				// 函数调用
				GLSoundCS.Sound_SpellCardStart = true;

				// 打开zone预制件
				Instantiate(Zone,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// 头目符卡数
				GlobalCS.BossSpellNumber = 4;

				// BossSpellName
				GlobalCS.BossSpellName = "砲弾「いっせいしゃげき」";
				
				// Boss_SPEX_04预制件
				Instantiate(Boss_SPEX_04,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// BossEffectSet
				GlobalCS.BossEffectSet = true;
				
				// Boss_circle预制件
				Instantiate(Boss_circle,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// Spell_Card_Circle预制件
				Instantiate(Spell_Card_Circle,new Vector3(1.0f,-7.0F,0.0F),transform.rotation);
				
				// Spell_Card_LeftDown预制件
				Instantiate(Spell_Card_LeftDown,new Vector3(18.0f,21.0F,0.0F),transform.rotation);
				
				// Spell_Card_RightUp预制件
				Instantiate(Spell_Card_RightUp,new Vector3(-24.0f,-21.0F,0.0F),transform.rotation);
			}

			// 当前头目攻击数 == 7
			if( GlobalCS.BossAttackNumber == 7 ){
				
				// 函数调用
				GLSoundCS.Sound_BossDeathFlag = true;

				// 打开zone预制件
				Instantiate(Zone,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// BossSpellName
				GlobalCS.BossSpellName = string.Empty;
				
				// Boss_EX_05预制件
				Instantiate(Boss_EX_05,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// BossEffectSet
				GlobalCS.BossEffectSet = false;
			}

		    // 当前头目攻击数 == 6
			if( GlobalCS.BossAttackNumber == 6 ){
				
				// 函数调用
				GLSoundCS.Sound_SpellCardStart = true;

				// 打开zone预制件
				Instantiate(Zone,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// 头目符卡数
				GlobalCS.BossSpellNumber = 3;
				
				// BossSpellName
				GlobalCS.BossSpellName = "爆符「びっくり爆弾作戦」";
				
				// Boss_SPEX_05预制件
				Instantiate(Boss_SPEX_05,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// BossEffectSet
				GlobalCS.BossEffectSet = true;
				
				// Boss_circle预制件
				Instantiate(Boss_circle,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// Spell_Card_Circle预制件
				Instantiate(Spell_Card_Circle,new Vector3(1.0f,-7.0F,0.0F),transform.rotation);
				
				// Spell_Card_LeftDown预制件
				Instantiate(Spell_Card_LeftDown,new Vector3(18.0f,21.0F,0.0F),transform.rotation);
				
				// Spell_Card_RightUp预制件
				Instantiate(Spell_Card_RightUp,new Vector3(-24.0f,-21.0F,0.0F),transform.rotation);
			}

			// 当前头目攻击数 == 5
			if( GlobalCS.BossAttackNumber == 5 ){
				
				// 函数调用
				GLSoundCS.Sound_BossDeathFlag = true;

				// 打开zone预制件
				Instantiate(Zone,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// BossSpellName
				GlobalCS.BossSpellName = string.Empty;
				
				// Boss_EX_06预制件
				Instantiate(Boss_EX_06,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// BossEffectSet
				GlobalCS.BossEffectSet = false;
			}

			// 当前头目攻击数 == 4
			if( GlobalCS.BossAttackNumber == 4 ){
				
				// 函数调用
				GLSoundCS.Sound_SpellCardStart = true;

				// 打开zone预制件
				Instantiate(Zone,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// 头目符卡数
				GlobalCS.BossSpellNumber = 2;
				
				// BossSpellName
				GlobalCS.BossSpellName = "爆符「もっとびっくり爆弾作戦」";
				
				// Boss_SPEX_06预制件
				Instantiate(Boss_SPEX_06,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// BossEffectSet
				GlobalCS.BossEffectSet = true;
				
				// Boss_circle预制件
				Instantiate(Boss_circle,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// Spell_Card_Circle预制件
				Instantiate(Spell_Card_Circle,new Vector3(1.0f,-7.0F,0.0F),transform.rotation);
				
				// Spell_Card_LeftDown预制件
				Instantiate(Spell_Card_LeftDown,new Vector3(18.0f,21.0F,0.0F),transform.rotation);
				
				// Spell_Card_RightUp预制件
				Instantiate(Spell_Card_RightUp,new Vector3(-24.0f,-21.0F,0.0F),transform.rotation);
			}

		    // 当前头目攻击数 == 3
			if( GlobalCS.BossAttackNumber == 3 ){
				
				// 函数调用
				GLSoundCS.Sound_BossDeathFlag = true;

				// 打开zone预制件
				Instantiate(Zone,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// BossSpellName
				GlobalCS.BossSpellName = string.Empty;
				
				// Boss_EX_07预制件
				Instantiate(Boss_EX_07,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// BossEffectSet
				GlobalCS.BossEffectSet = false;
			}

		    // 当前头目攻击数 == 2
			if( GlobalCS.BossAttackNumber == 2 ){
				
				// 函数调用
				GLSoundCS.Sound_SpellCardStart = true;

				// 打开zone预制件
				Instantiate(Zone,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// 头目符卡数
				GlobalCS.BossSpellNumber = 1;
				
				// BossSpellName
				GlobalCS.BossSpellName = "邪視「魔眼の呪い」";
				
				// Boss_SPEX_07预制件
				Instantiate(Boss_SPEX_07,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// BossEffectSet
				GlobalCS.BossEffectSet = true;
				
				// Boss_circle预制件
				Instantiate(Boss_circle,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// Spell_Card_Circle预制件
				Instantiate(Spell_Card_Circle,new Vector3(1.0f,-7.0F,0.0F),transform.rotation);
				
				// Spell_Card_LeftDown预制件
				Instantiate(Spell_Card_LeftDown,new Vector3(18.0f,21.0F,0.0F),transform.rotation);
				
				// Spell_Card_RightUp预制件
				Instantiate(Spell_Card_RightUp,new Vector3(-24.0f,-21.0F,0.0F),transform.rotation);
			}

		    // 当前头目攻击数 == 1
			if( GlobalCS.BossAttackNumber == 1 ){
				
				// 函数调用
				GLSoundCS.Sound_SpellCardStart = true;

				// 打开zone预制件
				Instantiate(Zone,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// 头目符卡数
				GlobalCS.BossSpellNumber = 0;
				
				// BossSpellName
				GlobalCS.BossSpellName = "パンツァーフォー！";
				
				// Boss_SPEX_08预制件
				Instantiate(Boss_SPEX_08,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
			}

			// 当前头目攻击数 == 0
			if( GlobalCS.BossAttackNumber == 0 ){

				// 应用程序.目标帧速率
				Application.targetFrameRate = 60;

				// 函数调用
				GLSoundCS.Sound_BossDeathFlag_3 = true;

				// 打开zone预制件
				Instantiate(Zone,new Vector3(GlobalCS.Boss_x,GlobalCS.Boss_y,0.0F),transform.rotation);
				
				// BossAttackNumber变量自减1
				GlobalCS.BossAttackNumber--;
				
				// BossSpellName
				GlobalCS.BossSpellName = string.Empty;

				// BossStageFlag
				GlobalCS.BossStageFlag = false;
				
				// BossEffectSet
				GlobalCS.BossEffectSet = false;
				
				// Boss_x
				GlobalCS.Boss_x = 0.0f;
				
				// Boss_y
				GlobalCS.Boss_y = 0.0f;
			}
		}
		// Runs on every call, whether or not the counter changed, so the remembered value always
		// equals the counter as it stands when this method returns. Because this line comes after
		// the branches, it stores the -1 written by the 0 branch. The next call then sees no
		// change, so the fight-ending setup (60 target frame rate, cleared stage and effect flags,
		// boss recentred at 0,0) runs only once. If the value were stored before the branches, the
		// 0 to -1 step would look like a fresh change on the following call.
		old_BossAttackNumber = GlobalCS.BossAttackNumber;
	}
	
}
