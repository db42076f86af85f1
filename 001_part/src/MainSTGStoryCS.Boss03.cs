/*
 * Runs the third boss fight's phase changes from the shared counter GlobalCS.BossAttackNumber,
 * setting sound flags in GLSoundCS and status fields in GlobalCS and spawning each phase's
 * prefabs. Cases run from 7 down to 0. Odd values open a spell card, even values spawn a regular
 * attack, and 0 closes the boss stage. BossMain_03 has to be called repeatedly, because it
 * compares the counter with old_BossAttackNumber and does nothing while the value stays the same.
 */
using UnityEngine;

public partial class MainSTGStoryCS : MonoBehaviour
{
	//ボスイベント
	void BossMain_03 ()
	{
		// The switch runs only on the first call after the counter changes, so each phase's
		// objects are instantiated once rather than on every call.
		if (old_BossAttackNumber != GlobalCS.BossAttackNumber) {
			switch (GlobalCS.BossAttackNumber) {
				// Odd cases open a spell card. They set the start sound flag and set
				// BossSpellNumber from 3 (case 7) down to 0 (case 1). They also set the spell
				// name, spawn the attack prefab at the boss position and turn the effect flag on.
				case 7:
                    GLSoundCS.Sound_SpellCardStart = true;
					Instantiate(Zone , new Vector3(GlobalCS.Boss_x , GlobalCS.Boss_y , 0) , transform.rotation);
				    GlobalCS.BossSpellNumber = 3;
				    GlobalCS.BossSpellName = "休憩「ゆっくりしていってね！」";
					Instantiate(Boss_SP3_01 , new Vector3(GlobalCS.Boss_x , GlobalCS.Boss_y , 0) , transform.rotation);
                    GlobalCS.BossEffectSet = true;
				    Instantiate(Boss_circle , new Vector3(GlobalCS.Boss_x , GlobalCS.Boss_y , 0) , transform.rotation);
                    // The card graphics use fixed coordinates, unlike the boss-centred objects
                    // above, so they appear in the same place wherever the boss is.
                    Instantiate(Spell_Card_Circle , new Vector3(1 , -7 , 0) , transform.rotation);
				    Instantiate(Spell_Card_LeftDown , new Vector3(18, 21 , 0) , transform.rotation);
				    Instantiate(Spell_Card_RightUp , new Vector3(-24, -21 , 0) , transform.rotation);
					break;
				// Even cases end the previous spell. They set the boss-death sound flag and clear
				// the spell name. They spawn the next regular attack (Boss_3_02, Boss_3_03 and
				// Boss_3_04 for 6, 4 and 2) and turn the effect flag off.
				case 6:
                    GLSoundCS.Sound_BossDeathFlag = true;
					Instantiate(Zone , new Vector3(GlobalCS.Boss_x , GlobalCS.Boss_y , 0) , transform.rotation);
				    GlobalCS.BossSpellName = "";
					Instantiate(Boss_3_02, new Vector3(GlobalCS.Boss_x , GlobalCS.Boss_y , 0) , transform.rotation);
                    GlobalCS.BossEffectSet = false;
					break;
				case 5:
                    GLSoundCS.Sound_SpellCardStart = true;
					Instantiate(Zone , new Vector3(GlobalCS.Boss_x , GlobalCS.Boss_y , 0) , transform.rotation);
				    GlobalCS.BossSpellNumber = 2;
				    GlobalCS.BossSpellName = "旦符「お茶でもどうぞ」";
					Instantiate(Boss_SP3_02 , new Vector3(GlobalCS.Boss_x , GlobalCS.Boss_y , 0) , transform.rotation);
                    GlobalCS.BossEffectSet = true;
				    Instantiate(Boss_circle , new Vector3(GlobalCS.Boss_x , GlobalCS.Boss_y , 0) , transform.rotation);
                    Instantiate(Spell_Card_Circle , new Vector3(1 , -7 , 0) , transform.rotation);
				    Instantiate(Spell_Card_LeftDown , new Vector3(18, 21 , 0) , transform.rotation);
				    Instantiate(Spell_Card_RightUp , new Vector3(-24, -21 , 0) , transform.rotation);
					break;
				case 4:
                    GLSoundCS.Sound_BossDeathFlag = true;
					Instantiate(Zone , new Vector3(GlobalCS.Boss_x , GlobalCS.Boss_y , 0) , transform.rotation);
				    GlobalCS.BossSpellName = "";
					Instantiate(Boss_3_03, new Vector3(GlobalCS.Boss_x , GlobalCS.Boss_y , 0) , transform.rotation);
                    GlobalCS.BossEffectSet = false;
					break;
				case 3:
                    GLSoundCS.Sound_SpellCardStart = true;
					Instantiate(Zone , new Vector3(GlobalCS.Boss_x , GlobalCS.Boss_y , 0) , transform.rotation);
				    GlobalCS.BossSpellNumber = 1;
				    GlobalCS.BossSpellName = "夢符「我馬河場陣」";
					Instantiate(Boss_SP3_03 , new Vector3(GlobalCS.Boss_x , GlobalCS.Boss_y , 0) , transform.rotation);
                    GlobalCS.BossEffectSet = true;
				    Instantiate(Boss_circle , new Vector3(GlobalCS.Boss_x , GlobalCS.Boss_y , 0) , transform.rotation);
                    Instantiate(Spell_Card_Circle , new Vector3(1 , -7 , 0) , transform.rotation);
				    Instantiate(Spell_Card_LeftDown , new Vector3(18, 21 , 0) , transform.rotation);
				    Instantiate(Spell_Card_RightUp , new Vector3(-24, -21 , 0) , transform.rotation);
					break;
				case 2:
                    GLSoundCS.Sound_BossDeathFlag = true;
					Instantiate(Zone , new Vector3(GlobalCS.Boss_x , GlobalCS.Boss_y , 0) , transform.rotation);
				    GlobalCS.BossSpellName = "";
					Instantiate(Boss_3_04, new Vector3(GlobalCS.Boss_x , GlobalCS.Boss_y , 0) , transform.rotation);
                    GlobalCS.BossEffectSet = false;
					break;
				case 1:
                    GLSoundCS.Sound_SpellCardStart = true;
					Instantiate(Zone , new Vector3(GlobalCS.Boss_x , GlobalCS.Boss_y , 0) , transform.rotation);
				    GlobalCS.BossSpellNumber = 0;
				    GlobalCS.BossSpellName = "笑符「電子の海の大草原」";
					Instantiate(Boss_SP3_04 , new Vector3(GlobalCS.Boss_x , GlobalCS.Boss_y , 0) , transform.rotation);
                    GlobalCS.BossEffectSet = true;
				    Instantiate(Boss_circle , new Vector3(GlobalCS.Boss_x , GlobalCS.Boss_y , 0) , transform.rotation);
                    Instantiate(Spell_Card_Circle , new Vector3(1 , -7 , 0) , transform.rotation);
				    Instantiate(Spell_Card_LeftDown , new Vector3(18, 21 , 0) , transform.rotation);
				    Instantiate(Spell_Card_RightUp , new Vector3(-24, -21 , 0) , transform.rotation);
					break;
				// Case 0 finishes the fight with its own sound flag. It clears the boss stage flag
				// and the effect flag and resets the boss coordinates to 0.
				case 0:
                    GLSoundCS.Sound_BossDeathFlag_3 = true;
					Instantiate(Zone , new Vector3(GlobalCS.Boss_x , GlobalCS.Boss_y , 0) , transform.rotation);
				    // After this decrement the stored old value becomes -1. Later calls then find
				    // the counter equal to it and skip the switch, and -1 would only reach default
				    // anyway.
				    GlobalCS.BossAttackNumber--;
				    GlobalCS.BossSpellName = "";
				    GlobalCS.BossStageFlag = false;
                    GlobalCS.BossEffectSet = false;
                    GlobalCS.Boss_x = 0;
                    GlobalCS.Boss_y = 0;
					break;
				// Values outside 0 to 7 change nothing except the stored old value.
				default:
					break;
			}
		}
		// Stored after the switch, so it includes case 0's decrement.
		old_BossAttackNumber = GlobalCS.BossAttackNumber;
	}
}
