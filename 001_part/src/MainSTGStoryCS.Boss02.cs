/*
 * Drives the second boss's phase changes. Each time the shared BossAttackNumber differs from the
 * value seen on the previous call, the matching case spawns that phase's attack at the boss
 * position and updates the shared spell name, spell number and effect flags in GlobalCS. The
 * counter is read as descending: odd values open a named spell card with its circle and overlay
 * effects, even values above zero play a death sound and start a plain attack, and zero ends the
 * fight.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MainSTGStoryCS : MonoBehaviour {
	
	void BossMain_02(){
		// A phase starts only when the value changes, so each case runs once even though this
		// method is called repeatedly.
		if(old_BossAttackNumber!=GlobalCS.BossAttackNumber){
			switch(GlobalCS.BossAttackNumber) {
			    	case 5:
					GLSoundCS.Sound_SpellCardStart = true;
					Instantiate(Zone, new Vector3 (GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);
					// BossSpellNumber counts down 2, 1, 0 across the spell cases 5, 3 and 1.
					GlobalCS.BossSpellNumber = 2;
			    		GlobalCS.BossSpellName = "闇符「死方斬」";
			    		Instantiate(Boss_2_SP01, new Vector3 (GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);
					GlobalCS.BossEffectSet = true;
					Instantiate(Boss_circle, new Vector3 (GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);
					// The three spell-card overlays are placed at fixed scene coordinates, not at
					// the boss position. Cases 3 and 1 spawn the same three overlays.
					Instantiate(Spell_Card_Circle, new Vector3 (1.0f, -7.0f, 0), transform.rotation);
					Instantiate(Spell_Card_LeftDown, new Vector3 (18f, 21f, 0), transform.rotation);
					Instantiate(Spell_Card_RightUp, new Vector3 (-24f, -21f, 0), transform.rotation);
					break;
				case 4:
					GLSoundCS.Sound_BossDeathFlag = true;
					Instantiate(Zone, new Vector3 (GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);
					GlobalCS.BossSpellName = string.Empty;
					Instantiate(Boss_2_02, new Vector3 (GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);
					GlobalCS.BossEffectSet = false;
					break;
				case 3:
					GLSoundCS.Sound_SpellCardStart = true;
					Instantiate(Zone, new Vector3 (GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);
					GlobalCS.BossSpellNumber = 1;
					GlobalCS.BossSpellName = "空斬「真空ぶった斬り」";
					Instantiate(Boss_2_SP02, new Vector3 (GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);
					GlobalCS.BossEffectSet = true;
					Instantiate(Boss_circle, new Vector3 (GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);					
					Instantiate(Spell_Card_Circle, new Vector3 (1.0f, -7.0f, 0), transform.rotation);
					Instantiate(Spell_Card_LeftDown, new Vector3 (18f, 21f, 0), transform.rotation);
					Instantiate(Spell_Card_RightUp, new Vector3 (-24f, -21f, 0), transform.rotation);
					break;
				case 2:
					GLSoundCS.Sound_BossDeathFlag = true;
					Instantiate(Zone, new Vector3 (GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);
					GlobalCS.BossSpellName = string.Empty;
					Instantiate(Boss_2_03, new Vector3 (GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);
					GlobalCS.BossEffectSet = false;
					break;
				case 1:
					GLSoundCS.Sound_SpellCardStart = true;
					Instantiate(Zone, new Vector3 (GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);
					GlobalCS.BossSpellNumber = 0;
					GlobalCS.BossSpellName = "闇歩「暗殺斬」";
			    		Instantiate(Boss_2_SP03, new Vector3 (GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);
					GlobalCS.BossEffectSet = true;
			    		Instantiate(Boss_circle, new Vector3 (GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);
					Instantiate(Spell_Card_Circle, new Vector3 (1.0f, -7.0f, 0), transform.rotation);
					Instantiate(Spell_Card_LeftDown, new Vector3 (18f, 21f, 0), transform.rotation);
					Instantiate(Spell_Card_RightUp, new Vector3 (-24f, -21f, 0), transform.rotation);
					break;
				case 0:
					GLSoundCS.Sound_BossDeathFlag_3 = true;
					Instantiate(Zone, new Vector3 (GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);
					// The inclusive bound spawns 21 momiji objects, for count 0 through 20.
					for(int count = 0; count <= 20; count++){
					Instantiate(momiji, new Vector3 (GlobalCS.Boss_x, GlobalCS.Boss_y, 0), transform.rotation);
				}
					// This moves the counter to -1 before old_BossAttackNumber is saved below. The
					// next call then sees no change, so the defeat sequence does not repeat, and
					// -1 falls to default.
					GlobalCS.BossAttackNumber--;
					GlobalCS.BossSpellName = string.Empty;
					GlobalCS.BossStageFlag = false;
					GlobalCS.BossEffectSet = false;
					// The boss position is reset to the origin only after every spawn above has
					// already used it.
					GlobalCS.Boss_x = 0.0f;
					GlobalCS.Boss_y = 0.0f;
					break;
				default:
					break;
			}
		}
		// This is saved after the switch so that case 0's own decrement is recorded.
		old_BossAttackNumber=GlobalCS.BossAttackNumber;
	}
}
