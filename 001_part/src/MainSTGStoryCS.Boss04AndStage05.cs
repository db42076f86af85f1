/*
 * Runs boss 4's attack phases and the timed script of stage 5. BossMain_04 acts only when
 * GlobalCS.BossAttackNumber differs from the value it saw on its previous call. Odd values 9 to 1
 * open a spell card, even values 8 to 2 spawn the next boss body after a card is broken, and 0
 * ends the fight. STG_Stage05 matches GlobalCS.STGStoryTime against fixed tick values to place the
 * background, title, enemy waves, boss 5, the score canvas and the end-of-game flags. Both methods
 * read and write static state in GlobalCS and GLSoundCS, so their effect depends on other code
 * changing those counters.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MainSTGStoryCS : MonoBehaviour {

	/// <summary>
	/// Edge-triggered: the switch runs at most once per change of BossAttackNumber. If the number
	/// moves by two between calls, only the case for the final value runs. A value with no case,
	/// such as 10, only updates old_BossAttackNumber.
	/// </summary>
	void BossMain_04(){

		// Without this comparison every case would re-instantiate its prefabs and replay its sound
		// on every call while the number stayed the same.
		if(old_BossAttackNumber != GlobalCS.BossAttackNumber){

			// Spell cards count down. Case 9 sets BossSpellNumber 4, 7 sets 3, 5 sets 2, 3 sets 1
			// and 1 sets 0, so BossSpellNumber equals (BossAttackNumber - 1) / 2, e.g. (7 - 1) / 2
			// = 3.
			switch(GlobalCS.BossAttackNumber){
				//スペルカード星符「ナイトスカイライト」(防衛戦)
			case 9:
				GLSoundCS.Sound_SpellCardStart = true;
				// Every case, spell start or break, first drops a Zone at the boss's current
				// position.
				Instantiate (Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y,0), transform.rotation);
				GlobalCS.BossSpellNumber = 4;
				GlobalCS.BossSpellName = "星符「ナイトスカイライト」";
				// Each spell case spawns its own attack prefab, Boss_SP4_01 to Boss_SP4_05, at the
				// boss position.
				Instantiate (Boss_SP4_01, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y,0), transform.rotation);
				// BossEffectSet is true only while a spell card is running. The break cases 8, 6,
				// 4 and 2, and the final case 0, set it back to false.
				GlobalCS.BossEffectSet = true;
				Instantiate (Boss_circle, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y,0), transform.rotation);//オーラ
				// The three spell card graphics use fixed world positions that are the same in all
				// five spell cases and do not follow the boss.
				Instantiate(Spell_Card_Circle, new Vector3(1, -7, 0), transform.rotation);
				Instantiate(Spell_Card_LeftDown, new Vector3(18, 21, 0), transform.rotation);
				Instantiate(Spell_Card_RightUp, new Vector3(-24, -21, 0), transform.rotation);
				break;
				//ボス撃破星符「ナイトスカイライト」(防衛戦)
			case 8:
				GLSoundCS.Sound_BossDeathFlag = true;
				Instantiate (Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y,0), transform.rotation);
				// An empty name clears the spell title between cards. BossSpellNumber is left as
				// it was until the next spell case overwrites it.
				GlobalCS.BossSpellName = "";
				// After a break, the next boss phase prefab appears where the boss stood:
				// Boss_4_02 after case 8, then Boss_4_03, Boss_4_04 and Boss_4_05 for cases 6, 4
				// and 2.
				Instantiate (Boss_4_02, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y,0), transform.rotation);
				GlobalCS.BossEffectSet = false;
				break;
				//スペルカード流星「ミーティアシャワー」
			case 7:
				GLSoundCS.Sound_SpellCardStart = true;
				Instantiate (Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y,0), transform.rotation);
				GlobalCS.BossSpellNumber = 3;
				GlobalCS.BossSpellName = "流星「ミーティアシャワー」";
				Instantiate (Boss_SP4_02, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y,0), transform.rotation);
				GlobalCS.BossEffectSet = true;
				Instantiate (Boss_circle, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y,0), transform.rotation);//オーラ
				Instantiate(Spell_Card_Circle, new Vector3(1, -7, 0), transform.rotation);
				Instantiate(Spell_Card_LeftDown, new Vector3(18, 21, 0), transform.rotation);
				Instantiate(Spell_Card_RightUp, new Vector3(-24, -21, 0), transform.rotation);
				break;
				//ボス撃破流星「ミーティアシャワー」
			case 6:
				GLSoundCS.Sound_BossDeathFlag = true;
				Instantiate (Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y,0), transform.rotation);
				GlobalCS.BossSpellName = "";
				Instantiate (Boss_4_03, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y,0), transform.rotation);
				GlobalCS.BossEffectSet = false;
				break;
				//スペルカード光符「サテライトレーザー」
			case 5:
				GLSoundCS.Sound_SpellCardStart = true;
				Instantiate (Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y,0), transform.rotation);
				GlobalCS.BossSpellNumber = 2;
				GlobalCS.BossSpellName = "光符「サテライトレーザー」";
				Instantiate (Boss_SP4_03, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y,0), transform.rotation);
				GlobalCS.BossEffectSet = true;
				Instantiate (Boss_circle, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y,0), transform.rotation);//オーラ
				Instantiate(Spell_Card_Circle, new Vector3(1, -7, 0), transform.rotation);
				Instantiate(Spell_Card_LeftDown, new Vector3(18, 21, 0), transform.rotation);
				Instantiate(Spell_Card_RightUp, new Vector3(-24, -21, 0), transform.rotation);
				break;
				//ボス撃破光符「サテライトレーザー」
			case 4:
				GLSoundCS.Sound_BossDeathFlag = true;
				Instantiate (Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y,0), transform.rotation);
				GlobalCS.BossSpellName = "";
				Instantiate (Boss_4_04, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y,0), transform.rotation);
				GlobalCS.BossEffectSet = false;
				break;
				//スペルカード星符「スターブリンク」
			case 3:
				GLSoundCS.Sound_SpellCardStart = true;
				Instantiate (Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y,0), transform.rotation);
				GlobalCS.BossSpellNumber = 1;
				GlobalCS.BossSpellName = "星符「スターブリンク」";
				Instantiate (Boss_SP4_04, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y,0), transform.rotation);
				GlobalCS.BossEffectSet = true;
				Instantiate (Boss_circle, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y,0), transform.rotation);//オーラ
				Instantiate(Spell_Card_Circle, new Vector3(1, -7, 0), transform.rotation);
				Instantiate(Spell_Card_LeftDown, new Vector3(18, 21, 0), transform.rotation);
				Instantiate(Spell_Card_RightUp, new Vector3(-24, -21, 0), transform.rotation);
				break;
				//ボス撃破星符「スターブリンク」
			case 2:
				GLSoundCS.Sound_BossDeathFlag = true;
				Instantiate (Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y,0), transform.rotation);
				GlobalCS.BossSpellName = "";
				Instantiate (Boss_4_05, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y,0), transform.rotation);
				GlobalCS.BossEffectSet = false;
				break;
				//スペルカード恋夢「レッドスパーク」
			case 1:
				GLSoundCS.Sound_SpellCardStart = true;
				Instantiate (Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y,0), transform.rotation);
				GlobalCS.BossSpellNumber = 0;
				GlobalCS.BossSpellName = "恋夢「レッドスパーク」";
				Instantiate (Boss_SP4_05, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y,0), transform.rotation);
				GlobalCS.BossEffectSet = true;
				Instantiate (Boss_circle, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y,0), transform.rotation);//オーラ
				Instantiate(Spell_Card_Circle, new Vector3(1, -7, 0), transform.rotation);
				Instantiate(Spell_Card_LeftDown, new Vector3(18, 21, 0), transform.rotation);
				Instantiate(Spell_Card_RightUp, new Vector3(-24, -21, 0), transform.rotation);
				break;
				//ボス撃破
			case 0:
				// The final defeat sets a different sound flag from the breaks in cases 8 to 2.
				GLSoundCS.Sound_BossDeathFlag_3 = true;
				Instantiate (Zone, new Vector3(GlobalCS.Boss_x, GlobalCS.Boss_y,0), transform.rotation);
				// Leaves BossAttackNumber at -1. The line after the switch then stores -1 in
				// old_BossAttackNumber, and no case matches -1, so nothing more happens until
				// another value is set.
				GlobalCS.BossAttackNumber--;
				GlobalCS.BossSpellName = "";
				// Ends the boss stage and moves the stored boss position back to the origin, after
				// the Zone above has already used the old position.
				GlobalCS.BossStageFlag = false;
				GlobalCS.BossEffectSet = false;
				GlobalCS.Boss_x = 0;
				GlobalCS.Boss_y = 0;
				break;
			}
		}
		// Stored after the switch, so it includes any change the case itself made, such as the
		// decrement in case 0.
		old_BossAttackNumber = GlobalCS.BossAttackNumber;
	}

	/// <summary>
	/// Each call runs at most one case: the one equal to the current STGStoryTime. Ticks between
	/// the listed values do nothing, so a wave only appears if the counter lands exactly on its
	/// tick.
	/// </summary>
	void STG_Stage05(){


		switch(GlobalCS.STGStoryTime){
		case 5:
			// Stage_rotation must be set before the two background pieces below, which use it as
			// their rotation.
			Stage_rotation.eulerAngles = new Vector3(14,-3,1);
			Instantiate (haikei_Stage5_1, new Vector3(-42.6f, -98, 102.1f), Stage_rotation);
			Instantiate (haikei_Stage5_2, new Vector3(-43.6f, -107, 122.1f), Stage_rotation);
			break;
		case 50:
			// The title is placed at StageTitle_x and StageTitle_y instead of a literal position.
			Instantiate (StageTitle_05, new Vector3(StageTitle_x, StageTitle_y, 0), transform.rotation);
			break;
		//zako1_5
		case 300:
			// First wave: six enemy_5_001 every 5 ticks from 300 to 325, all from the same point
			// at the top left.
			Instantiate (enemy_5_001, new Vector3(-8.0f,  8.2f, 0), transform.rotation);
			break;
		case 305:
			Instantiate (enemy_5_001, new Vector3(-8.0f,  8.2f, 0), transform.rotation);
			break;
		case 310:
			Instantiate (enemy_5_001, new Vector3(-8.0f,  8.2f, 0), transform.rotation);
			break;
		case 315:
			Instantiate (enemy_5_001, new Vector3(-8.0f,  8.2f, 0), transform.rotation);
			break;
		case 320:
			Instantiate (enemy_5_001, new Vector3(-8.0f,  8.2f, 0), transform.rotation);
			break;
		case 325:
			Instantiate (enemy_5_001, new Vector3(-8.0f,  8.2f, 0), transform.rotation);
			break;
		//zako3_5
		case 330:
			// Six enemy_5_003 every 5 ticks from 330 to 355, lower on the left edge.
			Instantiate (enemy_5_003, new Vector3(-10.5f, -2.0f, 0), transform.rotation);
			break;
		case 335:
			Instantiate (enemy_5_003, new Vector3(-10.5f, -2.0f, 0), transform.rotation);
			break;
		case 340:
			Instantiate (enemy_5_003, new Vector3(-10.5f, -2.0f, 0), transform.rotation);
			break;
		case 345:
			Instantiate (enemy_5_003, new Vector3(-10.5f, -2.0f, 0), transform.rotation);
			break;
		case 350:
			Instantiate (enemy_5_003, new Vector3(-10.5f, -2.0f, 0), transform.rotation);
			break;
		case 355:
			Instantiate (enemy_5_003, new Vector3(-10.5f, -2.0f, 0), transform.rotation);
			break;
		//zako2_5
		case 400:
			// Six enemy_5_002 every 5 ticks from 400 to 425, at the top near the centre.
			Instantiate (enemy_5_002, new Vector3( 1.25f, 8.2f, 0), transform.rotation);
			break;
		case 405:
			Instantiate (enemy_5_002, new Vector3( 1.25f, 8.2f, 0), transform.rotation);
			break;
		case 410:
			Instantiate (enemy_5_002, new Vector3( 1.25f, 8.2f, 0), transform.rotation);
			break;
		case 415:
			Instantiate (enemy_5_002, new Vector3( 1.25f, 8.2f, 0), transform.rotation);
			break;
		case 420:
			Instantiate (enemy_5_002, new Vector3( 1.25f, 8.2f, 0), transform.rotation);
			break;
		case 425:
			Instantiate (enemy_5_002, new Vector3( 1.25f, 8.2f, 0), transform.rotation);
			break;
		//zako4_5
		case 430:
			// Six enemy_5_004 every 5 ticks from 430 to 455, lower on the right.
			Instantiate (enemy_5_004, new Vector3( 4.0f,  -2.0f , 0), transform.rotation);
			break;
		case 435:
			Instantiate (enemy_5_004, new Vector3( 4.0f,  -2.0f , 0), transform.rotation);
			break;
		case 440:
			Instantiate (enemy_5_004, new Vector3( 4.0f,  -2.0f , 0), transform.rotation);
			break;
		case 445:
			Instantiate (enemy_5_004, new Vector3( 4.0f,  -2.0f , 0), transform.rotation);
			break;
		case 450:
			Instantiate (enemy_5_004, new Vector3( 4.0f,  -2.0f , 0), transform.rotation);
			break;
		case 455:
			Instantiate (enemy_5_004, new Vector3( 4.0f,  -2.0f , 0), transform.rotation);
			break;
		//zako 5
		//zako1_5, zako3_5
		case 500:
			// Ticks 500 to 520 spawn five pairs of enemy_5_001 and enemy_5_003 at the same spots
			// their single waves used.
			Instantiate (enemy_5_001, new Vector3(-8.0f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_003, new Vector3(-10.5f, -2.0f, 0), transform.rotation);
			break;
		case 505:
			Instantiate (enemy_5_001, new Vector3(-8.0f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_003, new Vector3(-10.5f, -2.0f, 0), transform.rotation);
			break;
		case 510:
			Instantiate (enemy_5_001, new Vector3(-8.0f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_003, new Vector3(-10.5f, -2.0f, 0), transform.rotation);
			break;
		case 515:
			Instantiate (enemy_5_001, new Vector3(-8.0f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_003, new Vector3(-10.5f, -2.0f, 0), transform.rotation);
			break;
		case 520:
			Instantiate (enemy_5_001, new Vector3(-8.0f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_003, new Vector3(-10.5f, -2.0f, 0), transform.rotation);
			break;
		//zako1_5, zako2_5
		case 525:
			// Tick 525 is the only tick that pairs enemy_5_001 with enemy_5_002.
			Instantiate (enemy_5_001, new Vector3(-8.0f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_002, new Vector3( 1.25f, 8.2f, 0), transform.rotation);
			break;
		//zako2_5, zako4_5
		case 530:
			// enemy_5_002 and enemy_5_004 come in pairs at 530 to 555 and once more at 600, seven
			// pairs in all.
			Instantiate (enemy_5_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_004, new Vector3( 4.0f, -2.0f, 0), transform.rotation);
			break;
		case 535:
			Instantiate (enemy_5_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_004, new Vector3( 4.0f, -2.0f, 0), transform.rotation);
			break;
		case 540:
			Instantiate (enemy_5_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_004, new Vector3( 4.0f, -2.0f, 0), transform.rotation);
			break;
		case 545:
			Instantiate (enemy_5_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_004, new Vector3( 4.0f, -2.0f, 0), transform.rotation);
			break;
		case 550:
			Instantiate (enemy_5_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_004, new Vector3( 4.0f, -2.0f, 0), transform.rotation);
			break;
		case 555:
			Instantiate (enemy_5_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_004, new Vector3( 4.0f, -2.0f, 0), transform.rotation);
			break;
		case 600:
			Instantiate (enemy_5_002, new Vector3(1.25f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_004, new Vector3( 4.0f, -2.0f, 0), transform.rotation);
			break;
		case 825:
			// Ticks 825 to 860 spawn all four types together each time: 8 ticks × 4 = 32 enemies.
			Instantiate (enemy_5_001, new Vector3(-8.0f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_002, new Vector3( 1.25f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_003, new Vector3(-10.5f, -2.0f, 0), transform.rotation);
			Instantiate (enemy_5_004, new Vector3( 4.0f, -2.0f, 0), transform.rotation);
			break;
		case 830:
			Instantiate (enemy_5_001, new Vector3(-8.0f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_002, new Vector3( 1.25f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_003, new Vector3(-10.5f, -2.0f, 0), transform.rotation);
			Instantiate (enemy_5_004, new Vector3( 4.0f, -2.0f, 0), transform.rotation);
			break;
		case 835:
			Instantiate (enemy_5_001, new Vector3(-8.0f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_002, new Vector3( 1.25f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_003, new Vector3(-10.5f, -2.0f, 0), transform.rotation);
			Instantiate (enemy_5_004, new Vector3( 4.0f, -2.0f, 0), transform.rotation);
			break;
		case 840:
			Instantiate (enemy_5_001, new Vector3(-8.0f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_002, new Vector3( 1.25f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_003, new Vector3(-10.5f, -2.0f, 0), transform.rotation);
			Instantiate (enemy_5_004, new Vector3( 4.0f, -2.0f, 0), transform.rotation);
			break;
		case 845:
			Instantiate (enemy_5_001, new Vector3(-8.0f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_002, new Vector3( 1.25f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_003, new Vector3(-10.5f, -2.0f, 0), transform.rotation);
			Instantiate (enemy_5_004, new Vector3( 4.0f, -2.0f, 0), transform.rotation);
			break;
		case 850:
			Instantiate (enemy_5_001, new Vector3(-8.0f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_002, new Vector3( 1.25f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_003, new Vector3(-10.5f, -2.0f, 0), transform.rotation);
			Instantiate (enemy_5_004, new Vector3( 4.0f, -2.0f, 0), transform.rotation);
			break;
		case 855:
			Instantiate (enemy_5_001, new Vector3(-8.0f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_002, new Vector3( 1.25f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_003, new Vector3(-10.5f, -2.0f, 0), transform.rotation);
			Instantiate (enemy_5_004, new Vector3( 4.0f, -2.0f, 0), transform.rotation);
			break;
		case 860:
			Instantiate (enemy_5_001, new Vector3(-8.0f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_002, new Vector3( 1.25f, 8.2f, 0), transform.rotation);
			Instantiate (enemy_5_003, new Vector3(-10.5f, -2.0f, 0), transform.rotation);
			Instantiate (enemy_5_004, new Vector3( 4.0f, -2.0f, 0), transform.rotation);
			break;

		//zako5_1
		case 1000:
			// enemy_5_005 appears alone at 1000 and again at 1500. enemy_5_006 appears alone at
			// 2000.
			Instantiate (enemy_5_005, new Vector3(-3.0f, 8.2f, 0), transform.rotation);
			break;
		//zako5_1
		case 1500:
			Instantiate (enemy_5_005, new Vector3(-3.0f, 8.2f, 0), transform.rotation);
			break;
		//zako5_2
		case 2000:
			Instantiate (enemy_5_006, new Vector3(-3.0f, 8.2f, 0), transform.rotation);
			break;
			//boss_5
		case 2750:
			// Starts boss 5 with BossAttackNumber 11 and BossSpellNumber 6, turns dialogue on
			// through SpeakFlag, and spawns the boss above the play area with its spell plane.
			GlobalCS.BossStageFlag = true;
			GlobalCS.SpeakFlag = true;
			GlobalCS.BossAttackNumber = 11;
			GlobalCS.BossSpellNumber = 6;
			Instantiate (Boss_5_01, new Vector3(-3.0f, 11.5f, 0), transform.rotation);
			Instantiate(Spell_Plane_05, new Vector3(-3.5f, 0, 0), transform.rotation);
			break;
		//end speach
		//boss_5
		case 2800:
			// Sets the frame cap to 60 and turns SpeakFlag on again. It then advances STGStoryTime
			// by one here, so the next call no longer matches 2800 even if nothing else has moved
			// the counter.
			Application.targetFrameRate = 60;
			GlobalCS.SpeakFlag = true;
			GlobalCS.STGStoryTime++;
			break;
		//boss_score
		case 2850:
			// The boss score canvas is placed at the origin.
			Instantiate(BossScoreCanvas, new Vector3(0, 0, 0), transform.rotation);
			break;
		case 3050:
			// Both checks below run independently. A practice run marked "PL" sets the
			// practice-end and replay flags, and then also gets the clear flag and white plane if
			// repstart is false.
			if(GlobalCS.practiceFlag == "PL"){
				
				GlobalCS.practiceStoryEnd = true;
				GlobalCS.gameOverReplayFlag = true;
				
			}
			// Outside a replay the clear flag is raised and a white plane is spawned. In a replay
			// only gameOverReplayFlag is set.
			if(GlobalCS.repstart == false){
				GlobalCS.gameClearFlag = true;
				Instantiate(Plane_White, new Vector3(0, 0, 0), transform.rotation);
			}else{
				GlobalCS.gameOverReplayFlag = true;
			}
			break;
		case 3300:
			break;
		case 3400:
			// 350 ticks after the clear at 3050, a non-replay run clears gameClearFlag and sets
			// gameClearSceneMove. A replay gets nothing here.
			if(GlobalCS.repstart == false){
				GlobalCS.gameClearFlag = false;
				GlobalCS.gameClearSceneMove = true;
			}
			break;
		}

	}
}
